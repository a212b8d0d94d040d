/*
 * Contracts between summary parts and their owners: a total cell's owner supplies a surface and
 * the chosen and unavailable summary types, a selection reports when it ends, and a summary owner
 * hears item changes.
 */
using System.Windows.Controls;
using DevExpress.AgDataGrid.Data;
using System.Windows;
using System.Collections.Generic;
using DevExpress.AgDataGrid.Data.Helpers;

namespace DevExpress.AgDataGrid {
    public interface IAgDataGridTotalCellOwner {
        void TotalCellStyleChanged();
        Canvas Surface { get; }
        List<SummaryItemType> SummaryList { get; set; }
        List<SummaryItemType> UnavailableList { get; }
    }

    public interface IAgDataGridTotalSelectionOwner {
        void EndTotalSelection(AgDataGridTotalSelection totalSelection);
    }

    public interface IAgDataGridSummaryOwner {
        void OnSummaryItemChanged();
    }
}

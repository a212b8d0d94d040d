/*
 * Enumerates the two kinds of grid rows and the visual states a row can take, including an
 * alternative normal style.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.AgDataGrid.Data.Helpers;
using DevExpress.AgDataGrid.Internal;
using DevExpress.AgDataGrid.Data;

namespace DevExpress.AgDataGrid {
    public enum AgDataGridRowType {
        Data,
    	Group,
    }
    public enum AgDataGridRowState {
        Normal,
        AlternativeNormal,
        MouseOver,
        Focused,
        Selected,
    }
}

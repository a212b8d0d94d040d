/*
 * Grid members needed to move between rows: handle validity, mapping handles to visible indexes,
 * panel height, top row and row heights.
 */
using System.Windows.Controls;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid.Internal {
    public interface ICommandGrid {
        bool IsValidRowHandle(int handle);
        int GetVisibleIndexByRowHandle(int handle);
        double PanelHeight { get; }
        int TopRow { get; set; }
        int LastVisibleElementIndex { get; }
        double GetRowHeight(int visibleIndex);
    }
}

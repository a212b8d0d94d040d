/*
 * Lists the visual states a grid cell can show, from normal through editing.
 */
using System.Windows.Controls;
using DevExpress.AgDataGrid.Data.Helpers;
using System.Windows;

namespace DevExpress.AgDataGrid {
    public enum AgDataGridCellState {
        Normal,
        Focused,
        FocusedRow,
        Editing,
    }
}

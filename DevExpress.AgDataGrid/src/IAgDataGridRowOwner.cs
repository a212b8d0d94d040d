/*
 * Lists what a row needs from its grid: the builder that fills its cell panel, and cell values and
 * data context by row handle. It also reports each row's level, expansion, focus, hover and
 * selection state, along with the preview template and visibility. Hooks cover preview events and
 * scroll bar updates.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid {
    public interface IAgDataGridRowOwner {
        PanelColumnElementsBuilderBase CreateElementsBuilder(AgDataGridRow row, Panel cellsPanel);
        /// <summary>
        /// The ref argument lets a row pass in, and get back, a cached cell value across calls.
        /// </summary>
        AgDataGridCellData GetCellValue(int rowHandle, string columnName, ref AgDataGridCellData cachedCellValue);
        object GetRowDataContext(int rowHandle);
        bool IsPreviewRow(int handle);
        bool IsPreviewAnimationBlocked { get; }
        DataTemplate GetPreviewTemplate();
        int GetLevel(int rowHandle);
        bool IsFocused(int rowHandle);
        bool IsMouseOver(int rowHandle);
        bool IsRowExpanded(int rowHandle);
        void ChangeExpandState(int rowHandle);
        bool IsSelected(int rowHandle);
        double DataPanelWidth { get; }
        AgDataGridColumn FocusedColumn { get; }
        bool ChangeOddRowsAppearance { get; }
        DataPreviewVisibility PreviewVisibility { get; set; }
        void RaisePreviewNewRowEvents(AgDataGridRow row, int newRow);
        void RaisePreviewOldRowEvents(AgDataGridRow row, int oldRow);
        void UpdateVerticalScrollBar();
        void ApplyCellStyle(AgDataGridCell cell);
        bool IsEditorShown { get; }
        object GetGroupDisplayText(int handle);
    }
}

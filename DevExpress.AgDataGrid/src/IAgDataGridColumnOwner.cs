/*
 * Lists what a column needs from the grid that owns it: sorting, grouping and ungrouping requests,
 * and notifications when width, visibility, cell style or display template change. It also covers
 * header geometry, header styles by state, total summary lists keyed by field name, and editor
 * activation. Permission flags let a column check whether sorting, grouping, resizing, moving or
 * editing is allowed before it asks.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using DevExpress.AgDataGrid.Data;
using DevExpress.AgDataGrid.Data.Helpers;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid {
    public interface IAgDataGridColumnOwner {
        /// <summary>
        /// The two SortBy overloads differ: one places the column at a sort index, the other sets
        /// its direction.
        /// </summary>
        void SortBy(AgDataGridColumn column, int sortIndex);
        void SortBy(AgDataGridColumn column, ColumnSortOrder sortOrder);
        void GroupBy(AgDataGridColumn column, int groupIndex);
        void Ungroup(AgDataGridColumn column, int newVisibleIndex);
        void ChangeSortOnClick(AgDataGridColumn column);
        int ColumnIndexOf(AgDataGridColumn column);
        void OnColumnWidthChanged(AgDataGridColumn column);
        void OnColumnVisibilityChanged(AgDataGridColumn column);
        bool IsInsideHeaderPanel(double x);
        double ColumnIndent(AgDataGridColumn column);
        double GetColumnHeaderWidth(AgDataGridColumn column);
        void ChangeColumnWidthOnResize(AgDataGridColumn column, double newWidth);
        void OnColumnCellStyleChanged(AgDataGridColumn column);
        void OnColumnCellDisplayTemplateChanged(AgDataGridColumn column);
        Canvas Surface { get; }
		List<SummaryItemType> GetTotalList(string fieldName);
		void SetTotalList(string FieldName, List<SummaryItemType> value);
		List<SummaryItemType> GetUnavailableSummaryList(AgDataGridColumn column);
        bool ColumnsAutoWidth { get; set; }
        Style GetColumnHeaderStyle(AgDataGridColumnHeaderState state);
        FrameworkElement DragArrows { get; }
        bool IsSortingAllowed(AgDataGridColumn column);
        /// <summary>
        /// The result reports whether an editor was activated for this column and row handle.
        /// </summary>
        bool ActivateEditor(AgDataGridColumn column, int rowHandle, object value);
        bool IsEditorShown { get; }
        bool AllowColumnSorting { get; }
        bool AllowColumnGrouping { get; }
        bool AllowColumnResizing { get; }
        bool AllowColumnMoving { get; }
        bool AllowEditing { get; }
        void EndEdit();
        bool CanStartEdit { get; }
        Style TotalCellStyle { get; }
    }
    public enum AgDataGridColumnHeaderState {
        Normal,
        MouseOver,
        Pressed
    }
}

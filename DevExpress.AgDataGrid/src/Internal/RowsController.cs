using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.AgDataGrid.Utils;

namespace DevExpress.AgDataGrid.Internal {
    /// <summary>
    /// Keeps the grid's data panel filled with row elements for the rows from TopRowVisibleIndex
    /// downward, reusing elements that left the view instead of creating new ones. Each layout pass
    /// builds the wanted handle list, moves unwanted panel rows into free pools, then fetches or
    /// creates one row per handle.
    /// </summary>
    public class RowsController {
        IRowsControllerOwner owner;
        int topRowVisibleIndex;
        /// <summary>
        /// Handles wanted in the current pass; OldHandlersList receives a copy of the previous
        /// pass's list at the start of BuildHandlersList.
        /// </summary>
        internal List<int> NewHandlersList = new List<int>();
        internal List<int> OldHandlersList = new List<int>();
        /// <summary>
        /// Running height of the visible rows placed before the last one, updated on each step of
        /// the layout loop.
        /// </summary>
        double heightWithoutLastElement;
        /// <summary>
        /// Pools of panel children whose handles are not wanted this pass, rebuilt by BuildRowLists
        /// and drained by GetFreeRow; negative handles go to the group row pool.
        /// </summary>
        List<AgDataGridRow> FreeDataRows = new List<AgDataGridRow>();
        List<AgDataGridGroupRow> FreeGroupRows = new List<AgDataGridGroupRow>();
        /// <summary>
        /// Row elements in display order; the last one may cross the panel's bottom edge.
        /// </summary>
        internal List<AgDataGridRowBase> VisibleRows = new List<AgDataGridRowBase>();
        public RowsController(IRowsControllerOwner owner) {
            this.owner = owner;
        }
        double PanelHeight { get { return Owner.PanelHeight; } }
        public IRowsControllerOwner Owner { get { return owner; } }
        public virtual Panel DataPanel {
            get { return Owner.DataPanel; }
        }
        public int TopRowVisibleIndex {
            get { return topRowVisibleIndex; } 
            set {
                if(TopRowVisibleIndex == value) return;
                // Clamps to the last row: with RowCount 5, a value of 9 becomes 4; with RowCount 0
                // it becomes 0. Negative values are not clamped.
                topRowVisibleIndex = value >= Owner.RowCount ? Owner.RowCount - (Owner.RowCount == 0 ? 0 : 1) : value;
                // Rebuilds the row set first, then lets each visible row update its visuals.
                PerformLayout();
                PerformVisibleElementsLayout();
            }
        }
        public bool IsLastRowVisible {
            get {
                double height = 0d;
                // Sums heights as they will be after animation, so a row that is changing size is
                // counted at its final height.
                if(VisibleRows.Count == 0) return false;
                foreach(var row in VisibleRows) {
                    height += MeasureRowAfterAnimation(row);
                }
                return height <= Owner.PanelHeight;
            }
        }
        public int LastVisibleElementIndex {
            get {
                // Example: top row 10 with four fully shown rows gives 13.
                return TopRowVisibleIndex + GetVisibleRowCount() - 1;
            }
        }
        /// <summary>
        /// Fills VisibleRows with up to count rows and returns their total height; the loop stops
        /// after the first row that crosses the panel height, so that row stays in the list even
        /// though it is cut off.
        /// </summary>
        internal double PerformVisibleElementsLayout(int count) {
            BuildHandlersList(count);
            BuildRowLists();
            double panelHeight = 0;
            VisibleRows.Clear();
            for(int index = 0; index < NewHandlersList.Count; index++) {
                int handle = NewHandlersList[index];
                AgDataGridRowBase row = GetRow(handle);
                // Records the row's display position; rows left in the free pools get -1 in
                // BuildRowLists.
                OrderPanelBase.SetVisibleIndex(row, index);
                VisibleRows.Add(row);
                heightWithoutLastElement = panelHeight;
                panelHeight += MeasureRow(row);
                if(panelHeight > PanelHeight) break;
            }
            // Measures the panel without bounds so its rows get desired sizes before the next
            // layout.
            DataPanel.MeasureEx(new Size(double.PositiveInfinity, double.PositiveInfinity));
            DataPanel.InvalidateMeasure();
            return panelHeight;
        }
        internal void PerformLayout() {
            if(DataPanel == null) return;
            int count = VisibleRows.Count;
            // With no rows yet, estimates the count from a 29-unit row height: a 290-high panel
            // asks for 10 rows.
            if(count == 0) count = (int)(PanelHeight / 29d);
            if(count > Owner.RowCount) count = Owner.RowCount;
            // Adds one row per pass until the rows fill the panel or no rows remain below them;
            // each pass rebuilds the whole set.
            for(double panelHeight = PerformVisibleElementsLayout(count); panelHeight < PanelHeight && Owner.RowCount > TopRowVisibleIndex + VisibleRows.Count; panelHeight = PerformVisibleElementsLayout(VisibleRows.Count + 1)) { }
        }
        void BuildHandlersList(int count) {
            OldHandlersList.Clear();
            OldHandlersList.AddRange(NewHandlersList);
            NewHandlersList.Clear();
            for(int i = 0; i < count; i++) {
                int index = TopRowVisibleIndex + i;
                int handle = Owner.GetRowHandleByVisibleIndex(index);
                // Handles equal to this value are skipped, so the list can be shorter than count.
                if(handle != -2147483647)
                    NewHandlersList.Add(handle);
            }
        }
        public void PerformVisibleElementsLayout() {
            for(int i = 0; i < VisibleRows.Count; i++) {
                // Rows are looked up by grid visible index, so the loop offsets by the top row.
                IElementPerformLayout row = GetVisibleRow(TopRowVisibleIndex + i);
                if(row != null) row.PerformVisualLayout();
            }
        }
        public void Reset() { DataPanelClearChildren(); }
        protected virtual void DataPanelClearChildren() {
            if(DataPanel == null)
                return;
            // Notifies each child that implements IElementPerformLayout before the children are
            // cleared.
            foreach(var elem in DataPanel.Children) {
                RaiseBeforeRemove(elem);
            }
            DataPanel.Children.Clear();
        }
        protected virtual void RaiseBeforeRemove(UIElement elem) {
            IElementPerformLayout layout = elem as IElementPerformLayout;
            if(layout == null)
                return;
            layout.BeforeRemove();
        }
        public int GetVisibleRowCount() {
            // Leaves out the last row when the rows do not all fit: five rows whose total height
            // exceeds the panel count as four.
            return VisibleRows.Count - (IsLastRowVisible || VisibleRows.Count == 0 ? 0 : 1);
        }
        /// <summary>
        /// Prefers the height a row will have once its animation ends; zero means none is known and
        /// the row is measured live. The owner's line width is added in both cases.
        /// </summary>
        public virtual double MeasureRowAfterAnimation(FrameworkElement element) {
            if(element == null) return 0;
            IElementPerformLayout item = element as IElementPerformLayout;
            if(item != null) {
                double height = item.HeightAfterAnimation;
                if(height != 0) return height + Owner.GetLinesWidth;
            }
            return MeasureRow(element);
        }
        protected virtual double MeasureRow(FrameworkElement element) {
            // Without a panel, returns the same 29-unit estimate that PerformLayout uses.
            if(DataPanel == null)
                return 29d;
            element.InvalidateMeasureEx();
            // Rows in the visual tree are measured at panel width if they have no desired height
            // yet; detached rows use their Height property.
            if(VisualTreeHelper.GetParent(element) != null) {
                Size size = element.DesiredSize;
                if(size.Height == 0)
                    element.Measure(new Size(Owner.PanelWidth, double.PositiveInfinity));
                return element.DesiredSize.Height + Owner.GetLinesWidth;
            }
            return element.Height + Owner.GetLinesWidth;
        }
        /// <summary>
        /// Linear scan over the panel children; returns the child index or -1.
        /// </summary>
        int FindHandleInDataPanel(int handle) {
            for(int i = 0; i < DataPanel.Children.Count; i++) {
                AgDataGridRowBase gridRow = DataPanel.Children[i] as AgDataGridRowBase;
                if(gridRow != null && gridRow.Handle == handle)
                    return i;
            }
            return -1;
        }
        void ApplyRowValue(AgDataGridRowBase row, int handle) {
            row.Handle = handle;
        }
        public AgDataGridRowBase GetVisibleRow(int visibleIndex) {
            // Returns null when the index falls outside the visible window.
            return VisibleRows.Count > visibleIndex - TopRowVisibleIndex && visibleIndex - TopRowVisibleIndex >= 0 ? VisibleRows[visibleIndex - Owner.TopRow] : null;
        }
        public AgRowsControllerRowState GetRowState(int handle) {
            AgDataGridRowBase row = GetVisibleRow(Owner.GetVisibleIndexByHandle(handle));
            return new AgRowsControllerRowState(this, handle, GetState(row, handle), Owner.GetRowType(handle));
        }
        AgDataGridRowState GetState(AgDataGridRowBase row, int handle) {
            // Rows without an element take their state from the owner.
            if(row == null)
                return Owner.GetState(handle);
            return row.State;
        }
        public double GetRowHeight(int visibleIndex) {
            return MeasureRowAfterAnimation(GetVisibleRow(visibleIndex));
        }
        internal void BuildRowLists() {
            FreeDataRows.Clear();
            FreeGroupRows.Clear();
            // Each row whose handle is not in NewHandlersList becomes free and gets visible index
            // -1, so BuildHandlersList must run before this.
            foreach(FrameworkElement element in DataPanel.Children) {
                AgDataGridRowBase row = element as AgDataGridRowBase;
                if(row != null && !NewHandlersList.Contains(row.Handle)) {
                    OrderPanelBase.SetVisibleIndex(row, -1);
                    if(row.Handle < 0) FreeGroupRows.Add((AgDataGridGroupRow)row);
                    else FreeDataRows.Add((AgDataGridRow)row);
                }
            }
        }
        /// <summary>
        /// Reuses the panel child already showing this handle, then a free row, then a new one.
        /// </summary>
        AgDataGridRowBase GetRow(int handle) {
            int index = FindHandleInDataPanel(handle);
            if(index >= 0)
                return (AgDataGridRowBase)DataPanel.Children[index];
            return GetFreeRow(handle);
        }
        AgDataGridRowBase GetFreeRow(int handle) {
            // Negative handles are treated as group rows, matching the split in BuildRowLists.
            AgDataGridRowBase row = handle < 0 ? GetFreeGroupRow(handle) : GetFreeDataRow(handle);
            if(row == null) {
                // New rows join the panel children, so FindHandleInDataPanel can find them in
                // later passes.
                row = Owner.CreateVisibleRow(handle);
                DataPanel.Children.Add(row);
            } else
                ApplyRowValue(row, handle);
            return row;
        }
        AgDataGridRowBase GetFreeDataRow(int handle) {
            if(FreeDataRows.Count == 0) return null;
            AgDataGridRow result = FreeDataRows[0];
            FreeDataRows.RemoveAt(0);
            // Clears state from the row's previous handle: the preview is hidden without
            // animation, the cached height is dropped, and layout is refreshed. GetFreeRow sets
            // the new handle afterwards.
            result.HidePreviewWithoutAnimation();
            result.ResetCachedHeight();
            result.UpdateLayout();
            return result;
        }
        AgDataGridRowBase GetFreeGroupRow(int handle) {
            if(FreeGroupRows.Count > 0) {
                // Group rows are handed back as they are, with no reset.
                AgDataGridRowBase result = FreeGroupRows[0];
                FreeGroupRows.RemoveAt(0);
                return result;
            }
            return null;
        }
        void UpdateDataPanel() {
        }
    }
}

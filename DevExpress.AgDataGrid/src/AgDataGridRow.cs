/*
 * Represents a data row. It builds its cells through an elements builder that the owner supplies,
 * and it can show a preview panel under the cells. In ForFocusedRow preview mode the preview
 * height is animated by a template storyboard; in other modes it is set directly. Each cell's
 * visual state comes from the row state, the owner's focused column and whether an editor is
 * shown. The row caches its last size, its last focus state and the preview's measured height so
 * repeated layout and animation calls do little work. Template parts are only available after
 * OnApplyTemplate, so most members return early while they are null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media;
namespace DevExpress.AgDataGrid {
	[TemplatePart(Name = PreviewAnimationName, Type = typeof(DoubleAnimation))]
	[TemplatePart(Name = PreviewStoryName, Type = typeof(Storyboard))]
	[TemplatePart(Name = ElementPreviewName, Type = typeof(ContentControl))]
	[TemplatePart(Name = ElementCellsName, Type = typeof(Canvas))]
	public class AgDataGridRow : AgDataGridRowBase {
		const string ElementCellsName = "CellsPresenterElement";
		const string ElementPreviewName = "PreviewPresenterElement";
		const string RootElementName = "RootElement";
		const string PreviewStoryName = "Preview Story";
		const string PreviewAnimationName = "Preview Animation";
		/// <summary>
		/// Stays null until the template is applied and contains the cells part. Measuring,
		/// building and cell animation all skip work while it is null.
		/// </summary>
		Panel cellsPanel;
		/// <summary>
		/// Maps each column to its cell. GetCellControl creates a cell on first request and reuses
		/// it after that.
		/// </summary>
		Dictionary<AgDataGridColumn, AgDataGridCell> cells;
		ContentControl previewPanel;
		Storyboard previewStoryboard;
		DoubleAnimation previewAnimation;
		public AgDataGridRow(int index, IAgDataGridRowOwner owner)
			: base(index, owner) {
			this.DefaultStyleKey = typeof(AgDataGridRow);
			cells = new Dictionary<AgDataGridColumn, AgDataGridCell>();
			LayoutUpdated += new EventHandler(OnLayoutUpdate);
		}
		/// <summary>
		/// LayoutUpdated fires on every layout pass, so the row returns unless its size changed. A
		/// preview row only updates the scroll bar once its height reaches the full preview height,
		/// which skips intermediate heights. The last size is still recorded each time.
		/// </summary>
		protected void OnLayoutUpdate(object sender, EventArgs e) {
			if(Owner == null || ActualHeight == lastActualHeight && ActualWidth == lastActualWidth) return;
			if(!IsPreviewRow || (IsPreviewRow && ActualHeight == GetPreviewDesiredHeight()))
				Owner.UpdateVerticalScrollBar();
			lastActualWidth = ActualWidth;
			lastActualHeight = ActualHeight;
		}
		public override AgDataGridRowType RowType { 
			get { return AgDataGridRowType.Data; } 
		}
		protected bool IsTemplateLoaded {
			get { return isTemplateLoaded; }
		}
		public AgDataGridCell GetCell(AgDataGridColumn column) {
			if(!Cells.ContainsKey(column))
				return null;
			return Cells[column];
		}
		/// <summary>
		/// If the preview part is not found, this forces the template to apply. A template without
		/// a preview part means the row is never a preview row.
		/// </summary>
		public bool IsPreviewRow {
			get {
				if(PreviewPanel == null) ApplyTemplate();
				if(PreviewPanel == null)
					return false;
				return Owner.IsPreviewRow(Handle);
			}
		}
		public bool ShowVerticalLines {
			get { return (bool)GetValue(ShowVerticalLinesProperty); }
			set { SetValue(ShowVerticalLinesProperty, value); }
		}
		public Brush VerticalLinesBrush {
			get { return (Brush)GetValue(VerticalLinesBrushProperty); }
			set { SetValue(VerticalLinesBrushProperty, value); }
		}
		public double VerticalLinesThickness {
			get { return (double)GetValue(VerticalLinesThicknessProperty); }
			set { SetValue(VerticalLinesThicknessProperty, value); }
		}
		protected Panel CellsPanel {
			get { return cellsPanel; }
		}
		protected internal ContentControl PreviewPanel {
			get { return previewPanel; }
		}
		protected DevExpress.AgDataGrid.Internal.PanelColumnElementsBuilderBase CreateElementsBuilder() {
			if(Owner == null) return null;
			return Owner.CreateElementsBuilder(this, CellsPanel);
		}
		/// <summary>
		/// This is fetched from the template on first use and cached. It stays null, and is fetched
		/// again on later calls, if the template has no such part.
		/// </summary>
		protected Storyboard PreviewStoryboard {
			get {
				if(previewStoryboard == null)
					previewStoryboard = (Storyboard)GetTemplateChild(PreviewStoryName);
				return previewStoryboard;
			}
		}
		protected internal DoubleAnimation PreviewAnimation {
			get {
				if(previewAnimation == null)
					previewAnimation = (DoubleAnimation)GetTemplateChild(PreviewAnimationName);
				return previewAnimation;
			}
		}
		/// <summary>
		/// Animation needs both template parts and ForFocusedRow preview visibility. Every animated
		/// preview path checks this first.
		/// </summary>
		protected bool CanAnimate {
			get { return PreviewStoryboard != null && PreviewAnimation != null && IsPreviewAnimated; }
		}
		protected internal Dictionary<AgDataGridColumn, AgDataGridCell> Cells {
			get { return cells; }
		}
		/// <summary>
		/// Null unless the row has focus and the focused column already has a cell in this row.
		/// </summary>
		public AgDataGridCell FocusedCell {
			get {
				if(!IsFocused || FocusedColumn == null || !Cells.ContainsKey(FocusedColumn))
					return null;
				return Cells[FocusedColumn];
			}
		}
		/// <summary>
		/// Order matters here: IsPreviewRow needs the preview panel to exist. isTemplateLoaded is
		/// set last, so PreviewSizeAfterAnimation reports 0 until everything is in place.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			CreateCellsPanel();
			CreatePreviewPanel();
			if(IsPreviewRow) {
				PreviewPanel.ApplyTemplate();
				ShowPreviewWithNoAnimation();
			}
			isTemplateLoaded = true;
		}
		#region Layout
		protected override void InvalidateMeasureEx() {
			if(CellsPanel != null)
				CellsPanel.InvalidateMeasureEx();
		}
		/// <summary>
		/// When a cells panel exists, the width comes from the cells alone and the height is cells
		/// plus preview. Base measuring still runs for the other children.
		/// </summary>
		protected override Size MeasureOverride(Size availableSize) {
			Size size;
			if(CellsPanel != null) {
				base.MeasureOverride(availableSize);
				CellsPanel.MeasureEx(availableSize);
				if(PreviewPanel != null)
					PreviewPanel.MeasureEx(availableSize);
				Size cellsPanelSize = CellsPanel.DesiredSize;
				// Height is the cells plus the preview, if any, rounded up, e.g. 20.4 + 15.2 = 35.6
				// becomes 36.
				size = new Size(cellsPanelSize.Width, CellsPanel.DesiredSize.Height + (PreviewPanel != null ? PreviewPanel.DesiredSize.Height : 0));
			}
			else
				size = base.MeasureOverride(availableSize);
			size.Height = Math.Ceiling(size.Height);
			return size;
		}
		#endregion
		protected virtual void CreateCellsPanel() {
			cellsPanel = GetCellsPanel();
			BuildCells();
		}
		protected virtual void CreatePreviewPanel() {
			previewPanel = GetPreviewPanel();
		}
		protected virtual void BuildCells() {
			if(CellsPanel == null) return;
			CreateElementsBuilder().BuildElements();
		}
		protected internal virtual void BuildPreview() {
			if(PreviewPanel != null && PreviewPanel.Content == null && Owner.GetPreviewTemplate() != null)
				PreviewPanel.Content = Owner.GetPreviewTemplate().LoadContent();
		}
		/// <summary>
		/// Creates the cell on demand. Later calls for the same column return the same instance.
		/// </summary>
		protected internal virtual FrameworkElement GetCellControl(AgDataGridColumn column) {
			if(!Cells.ContainsKey(column))
				Cells[column] = CreateCellControl(column);
			return Cells[column];
		}
		/// <summary>
		/// A linear reverse lookup over the cells. Returns null when the cell does not belong to
		/// this row.
		/// </summary>
		protected internal AgDataGridColumn GetColumnByCell(AgDataGridCell cell) {
			foreach(AgDataGridColumn column in Cells.Keys)
				if(Cells[column] == cell)
					return column;
			return null;
		}
		/// <summary>
		/// A preview row shows its preview unless the owner blocks preview animation. A non-preview
		/// row always tries to hide it.
		/// </summary>
		protected override void AnimateRow() {
			base.AnimateRow();
			if(IsPreviewRow) {
				if(!Owner.IsPreviewAnimationBlocked)
					ShowPreview();
			}
			else HidePreview();
		}
		AgDataGridRowState oldState;
		AgDataGridColumn oldFocusedColumn;
		public override void AnimateCells() {
			if(CellsPanel == null) return;
			// Returns early when neither the row state nor the owner's focused column changed
			// since the last run. A change of focused column therefore makes every row refresh its
			// cells.
			if(oldState == State && oldFocusedColumn == Owner.FocusedColumn)
				return;
			AgDataGridColumn lastFocusedColumn = Owner.FocusedColumn;
			foreach(UIElement element in CellsPanel.Children) {
				AgDataGridCell cell = element as AgDataGridCell;
				if(cell != null)
					UpdateCellState(cell);
			}
			oldState = State;
			oldFocusedColumn = lastFocusedColumn;
		}
		/// <summary>
		/// On the focused row, the focused cell is Focused, or Editing while an editor is shown,
		/// and other cells are FocusedRow. On any other row, every cell is Normal.
		/// </summary>
		protected virtual AgDataGridCellState GetCellState(bool isFocused, AgDataGridRowState rowState, bool isEditorShown) {
			if(rowState == AgDataGridRowState.Focused) {
				if(isFocused) {
					if(!isEditorShown) return AgDataGridCellState.Focused;
					else return AgDataGridCellState.Editing;
				} else {
					return AgDataGridCellState.FocusedRow;
				}
			} else
				return AgDataGridCellState.Normal;
		}
		/// <summary>
		/// Before the first arrange, ActualHeight is 0, so the desired height is used instead. The
		/// preview's final height is added either way.
		/// </summary>
		protected internal override double HeightAfterAnimation() {
			if(CellsPanel == null) return 0;
			if(CellsPanel.ActualHeight == 0)
				return CellsPanel.DesiredSize.Height + PreviewSizeAfterAnimation;
			return CellsPanel.ActualHeight + PreviewSizeAfterAnimation;
		}
		/// <summary>
		/// Zero means not measured yet. A preview that measures 0 high is therefore measured again
		/// on every call.
		/// </summary>
		double cachedDesiredHeight;
		/// <summary>
		/// Clears Height to auto so the preview's natural height can be measured at the row's width
		/// with unlimited height. The old height, which may be mid-animation, is then restored. The
		/// result is rounded up, for example 41.3 to 42.
		/// </summary>
		protected virtual double GetPreviewDesiredHeight() {
			if(cachedDesiredHeight == 0) {
				double oldHeight = PreviewPanel.Height;
				PreviewPanel.Height = double.NaN;
				PreviewPanel.InvalidateMeasureEx();
				if(VisualTreeHelper.GetParent(PreviewPanel) != null)
					PreviewPanel.Measure(new Size(ActualWidth, double.PositiveInfinity));
				PreviewPanel.Height = oldHeight;
				cachedDesiredHeight = Math.Ceiling(PreviewPanel.DesiredSize.Height);
			}
			return cachedDesiredHeight; 
		}
		/// <summary>
		/// Forces the next GetPreviewDesiredHeight call to measure again.
		/// </summary>
		protected internal void ResetCachedHeight() {
			cachedDesiredHeight = 0;
		}
		protected virtual void ResetFocusedCellState(AgDataGridCellState state) {
			if(FocusedCell == null) return;
			FocusedCell.State = state;
		}
		/// <summary>
		/// Stops the storyboard and snaps the preview to its target height, so a removed row keeps
		/// no half-animated height. It also returns the focused cell to Normal.
		/// </summary>
		protected override void OnBeforeRemove() {
			if(CanAnimate) {
				PreviewStoryboard.Stop();
				if(PreviewAnimation.To != null) PreviewPanel.Height = PreviewAnimation.To.Value;
			}
			ResetFocusedCellState(AgDataGridCellState.Normal);
		}
		protected internal bool IsPreviewAnimated { 
			get {
				return Owner.PreviewVisibility == DataPreviewVisibility.ForFocusedRow;
			}
		}
		/// <summary>
		/// After being added, the row refreshes the focused cell, collapses a leftover preview
		/// height when animating and no longer the preview row, and applies the preview state
		/// directly when not in animated mode.
		/// </summary>
		protected override void OnAfterAdd() {
			if(FocusedCell != null)
				UpdateCellState(FocusedCell);
			if(CanAnimate && !IsPreviewRow && PreviewPanel.Height > 0)
				PreviewPanel.Height = 0;
			if(!IsPreviewAnimated) {
				ShowPreviewWithNoAnimation();
			}
		}
		protected internal virtual void ShowPreview() {
			// A positive target means the preview is already shown or showing. A null To compares
			// as false, so it does not return here.
			if(!CanAnimate || PreviewAnimation.To > 0) return;
			BuildPreview();
			PreviewAnimation.To = GetPreviewDesiredHeight();
			if(PreviewPanel.Height != PreviewAnimation.To.Value) {
				// An auto (NaN) height is set to 0 so the storyboard starts from a concrete value.
				// The preview events and the storyboard only run when the height will actually
				// change.
				if(double.IsNaN(PreviewPanel.Height))
					PreviewPanel.Height = 0;
				Owner.RaisePreviewNewRowEvents(this, Handle);
				PreviewStoryboard.Begin();
			}
		}
		/// <summary>
		/// Sets the target to 0 before comparing. Hiding does nothing if the preview is already at
		/// height 0.
		/// </summary>
		protected internal virtual void HidePreview() {
			if(!CanAnimate) return;
			PreviewAnimation.To = 0;
			BuildPreview();
			if(PreviewPanel.Height != PreviewAnimation.To.Value) {
				Owner.RaisePreviewOldRowEvents(this, Handle);
				PreviewStoryboard.Begin();
			}
		}
		public void ShowPreviewWithNoAnimation() {
			TogglePreviewWithNoAnimation();
		}
		/// <summary>
		/// The non-animated path. It raises the preview events on every call, even when the height
		/// is already correct.
		/// </summary>
		public void TogglePreviewWithNoAnimation() {
			if(IsPreviewRow) {
				BuildPreview();
				Owner.RaisePreviewNewRowEvents(this, Handle);
				PreviewPanel.Height = GetPreviewDesiredHeight();
			} else {
				if(PreviewPanel != null) {
					Owner.RaisePreviewOldRowEvents(this, Handle);
					PreviewPanel.Height = 0;
				}
			}
		}
		protected internal virtual void HidePreviewWithoutAnimation() {
			if(PreviewPanel != null)
				PreviewPanel.Height = 0;
		}
		/// <summary>
		/// Zero for a non-preview row or before the template is loaded. Otherwise it is the cached
		/// measured preview height.
		/// </summary>
		protected internal virtual double PreviewSizeAfterAnimation {
			get {
				if(!IsPreviewRow || !IsTemplateLoaded) return 0;
				return GetPreviewDesiredHeight();
			}
		}
		protected virtual Panel GetCellsPanel() {
			return (Panel)GetTemplateChild(ElementCellsName);
		}
		protected virtual ContentControl GetPreviewPanel() {
			return GetTemplateChild(ElementPreviewName) as ContentControl;
		}
		protected virtual AgDataGridCell CreateCellControl(AgDataGridColumn column) {
			return new AgDataGridCell(column, Owner, Handle);
		}
		/// <summary>
		/// A cell counts as focused when the owner's focused column is this cell's column.
		/// </summary>
		protected internal override void UpdateCellState(AgDataGridCell cell) {
			cell.State = GetCellState(Owner.FocusedColumn == cell.Column, State, Owner.IsEditorShown);
		}
		#region Dependency Properties
		public static readonly DependencyProperty ShowVerticalLinesProperty
			= DependencyProperty.Register("ShowVerticalLines", typeof(bool), typeof(AgDataGridRow), null);
		public static readonly DependencyProperty VerticalLinesBrushProperty
			= DependencyProperty.Register("VerticalLinesBrush", typeof(Brush), typeof(AgDataGridRow), null);
		public static readonly DependencyProperty VerticalLinesThicknessProperty
			= DependencyProperty.Register("VerticalLinesThickness", typeof(double), typeof(AgDataGridRow), null);
		#endregion
		/// <summary>
		/// The row is now bound to another data handle. Each cell is pointed at it, then the
		/// preview is set to the new row's state without animation.
		/// </summary>
		protected override void OnHandleUpdate() {
			if(Cells != null) {
				foreach(KeyValuePair<AgDataGridColumn, AgDataGridCell> item in Cells) {
					item.Value.RowHandle = Handle;
				}
			}
			TogglePreviewWithNoAnimation();
			base.OnHandleUpdate();
		}
		bool isTemplateLoaded;
		double lastActualWidth;
		double lastActualHeight;
	}
}

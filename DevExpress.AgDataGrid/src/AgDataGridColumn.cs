/*
 * Defines a grid column that keeps its own settings (width, visibility, sort, group, styles,
 * templates) and passes every change that affects layout or data to an owner interface. Reads of
 * the owner go through a null-object fallback, so a column works before it is attached. Header,
 * grouped-header and total-cell controls are created on first access and kept, and sort and
 * header-content changes are pushed into them. Cell templates are built from XAML text at run time
 * unless one is assigned. Subclasses supply the editor markup and move values between editors and
 * cells through the virtual editor methods and the editing events.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using DevExpress.AgDataGrid.Editors;
using DevExpress.AgDataGrid.Design;
using DevExpress.AgDataGrid;
using System.Collections.Generic;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid {
	public class AgDataGridColumn : AgDataGridOwnedObject, IResizableObject, IColumnAutoWidth, IAgDataGridTotalCellOwner {
		/// <summary>
		/// Namespace attributes spliced into the generated DataTemplate markup; the trailing '&gt;'
		/// closes the DataTemplate start tag that GetCellDefaultTemplateFormatText opens.
		/// </summary>
		const string DefaultTemplateNamespaces = @"xmlns=""http://schemas.microsoft.com/client/2007"" 
   		      xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" 
			  xmlns:local=""clr-namespace:DevExpress.AgDataGrid;assembly=DevExpress.AgDataGrid.v8.2"">";
		
		AgDataGridColumnHeader headerControl;
		AgDataGridTotalCell totalCellControl;
		/// <summary>
		/// Width assigned by auto-width layout; it stays -1 until set, and ActualWidth clamps that
		/// to 0.
		/// </summary>
		double actualWidth = -1.0;
		
		DataTemplate cellEditingTemplate;
		DataTemplate cellDisplayTemplate;
		AgDataGridColumnGroupedHeader groupedHeaderControl;

		/// <summary>
		/// Stored width without the owner's column indent; 0 means unset, and Width then reports
		/// the indent plus 100.
		/// </summary>
		double width;
		string fieldName;
		bool visible;
		/// <summary>
		/// Explicit visible position; below 0 means VisibleIndex reports VisibleIndexCore instead.
		/// </summary>
		int visibleIndex;
		/// <summary>
		/// Raw minimum without the indent; -1 means unset, so MinColumnWidth falls back to 22.
		/// </summary>
		double minColumnWidth;
		IAgDataGridColumnOwner owner;
		Style cellStyle;
		Style headerStyle;
		Style groupHeaderStyle;
		object headerContent;
		TemplateColumnValueEditingEventHandler _EndEditingEventHandler;
		TemplateColumnValueEditingEventHandler _BeginEditingEventHandler;
		PrepareCellDisplayElementEventHandler _PrepareCellDisplayElementHandler;
		bool fixedWidth;
		Style cellDisplayElementStyle;
		object headerToolTip;
		DevExpress.AgDataGrid.Data.ColumnSortOrder sortOrder;
		DefaultBoolean allowResizing;
		int sortIndex;
		int groupIndex;

		/// <summary>
		/// -1 marks the minimum width, position, sort index and group index as unset; a new column
		/// starts visible and unsorted.
		/// </summary>
		public AgDataGridColumn() {
			this.minColumnWidth = -1;
			visibleIndex = -1;
			visible = true;
			sortOrder = DevExpress.AgDataGrid.Data.ColumnSortOrder.None;
			sortIndex = -1;
			groupIndex = -1;
		}
		
		
		/// <summary>
		/// Handlers are kept in private delegates so the Raise methods can test for null and invoke
		/// them directly.
		/// </summary>
		public event TemplateColumnValueEditingEventHandler EndEditing {
			add { _EndEditingEventHandler += value; }
			remove { _EndEditingEventHandler -= value; }
		}
		
		public event TemplateColumnValueEditingEventHandler BeginEditing {
			add { _BeginEditingEventHandler += value; }
			remove { _BeginEditingEventHandler -= value; }
		}
		
		public event PrepareCellDisplayElementEventHandler PrepareCellDisplayElement {
			add { _PrepareCellDisplayElementHandler += value; }
			remove { _PrepareCellDisplayElementHandler -= value; }
		}
		
		
		public DataTemplate CellEditingTemplate {
			get { return cellEditingTemplate; }
			set {
				if(value == cellEditingTemplate)
					return;
				cellEditingTemplate = value;
				OnCellEditingTemplateChanged();
			}
		}
		public DataTemplate CellDisplayTemplate {
			get { return cellDisplayTemplate; }
			set {
				if(value == cellDisplayTemplate)
					return;
				cellDisplayTemplate = value;
				OnCellDisplayTemplateChanged();
			}
		}
		/// <summary>
		/// An assigned template wins; otherwise the default is parsed again from XAML on each call,
		/// and it is null when the column supplies no editor markup.
		/// </summary>
		protected internal virtual DataTemplate GetCellEditingTemplate() {
			return CellEditingTemplate ?? GetCellDefaultEditingTemplate();
		}
		protected internal virtual DataTemplate GetCellDisplayTemplate() {
			return CellDisplayTemplate ?? GetCellDefaultDisplayTemplate();
		}
		protected virtual DataTemplate GetCellDefaultDisplayTemplate() {
			return XamlReader.Load(GetCellDefaultDisplayTemplateText()) as DataTemplate;
		}
		/// <summary>
		/// Empty editor markup means no default editing template; the base column returns
		/// string.Empty, so only subclasses that override GetCellDefaultEditControlTemplateText get
		/// one.
		/// </summary>
		protected virtual DataTemplate GetCellDefaultEditingTemplate() {
			string controlTemplate = GetCellDefaultEditControlTemplateText();
			if(String.IsNullOrEmpty(controlTemplate))
				return null;
			return XamlReader.Load(string.Format(GetCellDefaultTemplateFormatText(), controlTemplate)) as DataTemplate;
		}
		protected string GetCellDefaultDisplayTemplateText() {
			return string.Format(GetCellDefaultTemplateFormatText(), GetCellDefaultDisplayControlTemplateText());
		}
		protected virtual string GetCellDefaultTemplateFormatText() {
			return "<DataTemplate " + DefaultTemplateNamespaces + " {0} </DataTemplate>";
		}
		protected virtual string GetCellDefaultDisplayControlTemplateText() {
			// Doubled braces survive string.Format as a literal binding; with Left and NoWrap this
			// gives <TextBlock Text='{Binding CellValue}' TextAlignment='Left'
			// TextWrapping='NoWrap'/>.
			return string.Format("<TextBlock Text='{{Binding CellValue}}' TextAlignment='{0}' TextWrapping='{1}'/>",
							GetHorizontalContentAlignment().ToString(),
							GetTextWrapping() == System.Windows.TextWrapping.Wrap ? "Wrap" : "NoWrap");
		}
		protected virtual string GetCellDefaultEditControlTemplateText() {
			return string.Empty;
		}
		protected virtual void OnCellEditingTemplateChanged() {
		}
		protected virtual void OnCellDisplayTemplateChanged() {
			// The owner is told about display template changes; editing template changes notify
			// nothing here.
			Owner.OnColumnCellDisplayTemplateChanged(this);
		}
		protected internal virtual object GetEditorValue(FrameworkElement editor, out bool hasValue) {
			return RaiseEndEditingEvents(editor, out hasValue);
		}
		/// <summary>
		/// hasValue is true only when at least one EndEditing handler ran, and the value is read
		/// back from the event args after the handlers return.
		/// </summary>
		protected object RaiseEndEditingEvents(FrameworkElement editor, out bool hasValue) {
			hasValue = false;
			if(_EndEditingEventHandler == null)
				return null;
			EditingEventArgs e = new EditingEventArgs(editor);
			_EndEditingEventHandler(this, e);
			hasValue = true;
			return e.Value;
		}
		protected void RaiseBeginEditingEvents(FrameworkElement editor, object value) {
			if(_BeginEditingEventHandler == null)
				return;
			_BeginEditingEventHandler(this, new EditingEventArgs(editor, value));
		}
		protected internal virtual void SetEditorValue(FrameworkElement editor, object value) {
			RaiseBeginEditingEvents(editor, value);
		}
		protected internal virtual void BeforeHidingEditor(FrameworkElement editor) { }

		
		/// <summary>
		/// Cell font is applied first, then CellDisplayElementStyle, then the
		/// PrepareCellDisplayElement handlers, so handlers see both and can override them.
		/// </summary>
		protected internal virtual void OnPrepareCellDisplayElement(AgDataGridCell cell, FrameworkElement displayElement) {
			new FontLayoutHelper(cell).SetFont(displayElement);
			StyleLoader.ApplyStyle(displayElement, CellDisplayElementStyle);
			RaisePrepareCellDisplayElement(cell, displayElement);
		}
		void RaisePrepareCellDisplayElement(AgDataGridCell cell, FrameworkElement displayElement) {
			if(_PrepareCellDisplayElementHandler != null)
				_PrepareCellDisplayElementHandler(this, new PrepareCellDisplayElementEventArgs(cell.Value, displayElement));
		}
		protected internal virtual void PrepareEditor(FrameworkElement editor, AgDataGridCell cell) {
			StyleLoader.ApplyStyle(editor, CellEditorStyle);
		}
		
		
		public DevExpress.AgDataGrid.Data.ColumnSortOrder SortOrder {
			get { return sortOrder; }
			// Assignment is ignored when unchanged, when the owner forbids sorting this column, or
			// when a grouped column (GroupIndex >= 0) would become unsorted; otherwise the owner
			// applies the sort and both headers are refreshed with SortOrder.
			set {
				if(SortOrder == value)
					return;
				if(!Owner.IsSortingAllowed(this))
					return;
				if(GroupIndex >= 0 && value == DevExpress.AgDataGrid.Data.ColumnSortOrder.None)
					return;
				Owner.SortBy(this, value);
				OnSortGroupPropertiesChanged();
			}
		}
		
		
		public object HeaderToolTip {
			get { return headerToolTip; }
			set {
				if(headerToolTip == value)
					return;
				headerToolTip = value;
				OnHeaderToolTipChanged();
			}
		}
		
		
		protected virtual void OnHeaderToolTipChanged() {
			if(HeaderControl != null)
				ToolTipService.SetToolTip(HeaderControl, HeaderToolTip);
		}
		
		
		/// <summary>
		/// When a DefaultBoolean has no value, the matching Can* property falls back to the owner's
		/// grid-wide flag.
		/// </summary>
		public DefaultBoolean AllowSorting { get; set; }
		public DefaultBoolean AllowGrouping { get; set; }
		public DefaultBoolean AllowMoving { get; set; }
		public DefaultBoolean AllowResizing {
			get { return allowResizing; }
			set {
				if(AllowResizing == value)
					return;
				allowResizing = value;
				UpdateAllowResizing();
			}
		}
		public DefaultBoolean AllowEditing { get; set; }
		
		
		/// <summary>
		/// The owner's veto is checked first; with AllowSorting unset and owner AllowColumnSorting
		/// true, the result is true unless IsSortingAllowed says no.
		/// </summary>
		protected bool CanUserSort {
			get {
				if(!Owner.IsSortingAllowed(this))
					return false;
				return AllowSorting.HasValue() ? AllowSorting.Value() : Owner.AllowColumnSorting;
			} 
		}
		/// <summary>
		/// Grouping requires sorting, so the user can never group by a column they cannot sort,
		/// whatever AllowGrouping says.
		/// </summary>
		protected internal bool CanUserGroup { 
			get {
				if(!CanUserSort)
					return false;
				return AllowGrouping.HasValue() ? AllowGrouping.Value() : Owner.AllowColumnGrouping;
			} 
		}
		protected internal bool CanUserMoving {
			get { return AllowMoving.HasValue() ? AllowMoving.Value() : Owner.AllowColumnMoving; } 
		}
		protected internal bool CanUserResizing {
			get { return AllowResizing.HasValue() ? AllowResizing.Value() : Owner.AllowColumnResizing; } 
		}
		protected internal bool CanUserEditing {
			get { return AllowEditing.HasValue() ? AllowEditing.Value() : Owner.AllowEditing; } 
		}
		protected internal void UpdateAllowResizing() {
			if(HeaderControl != null)
				HeaderControl.UpdateAllowResizing();
		}
		
		
		/// <summary>
		/// A change goes through OnWidthChanged so the owner runs width layout again; auto-width
		/// reads it through IColumnAutoWidth.FixedWidth.
		/// </summary>
		public bool FixedWidth {
			get { return fixedWidth; }
			set {
				if(value == fixedWidth)
					return;
				fixedWidth = value;
				OnWidthChanged();
			}
		}
		/// <summary>
		/// The setter never writes sortIndex itself; it hands the value to the owner, and the field
		/// changes only through SetSortIndex.
		/// </summary>
		public int SortIndex {
			get { return sortIndex; }
			set {
				if(SortIndex == value)
					return;
				Owner.SortBy(this, value);
				OnSortGroupPropertiesChanged();
			}
		}
		/// <summary>
		/// As with SortIndex, the value goes to the owner and the field changes only through
		/// SetGroupIndex; the change is refused when the owner forbids sorting this column.
		/// </summary>
		public int GroupIndex {
			get { return groupIndex; }
			set {
				if(GroupIndex == value)
					return;
				if(!Owner.IsSortingAllowed(this))
					return;
				Owner.GroupBy(this, value);
				OnSortGroupPropertiesChanged();
			}
		}

		/// <summary>
		/// Ascending becomes Descending, while Descending and None both become Ascending, through
		/// the SortOrder setter and its checks.
		/// </summary>
		protected internal void ReverseSort() {
			SortOrder = (SortOrder == DevExpress.AgDataGrid.Data.ColumnSortOrder.Ascending) ? 
						DevExpress.AgDataGrid.Data.ColumnSortOrder.Descending :DevExpress.AgDataGrid.Data.ColumnSortOrder.Ascending;
		}
		
		
		/// <summary>
		/// Shift reverses the direction, Ctrl clears the sort, and a plain click lets the owner
		/// decide; Shift wins when both keys are down, and the SortOrder setter ignores a Ctrl
		/// clear on a grouped column.
		/// </summary>
		protected internal void ChangeSortOnClick(bool isShift, bool isCtrl) {
			if(!CanUserSort)
				return;
			if(isShift) {
				ReverseSort();
				return;
			}
			if(isCtrl) {
				SortOrder = DevExpress.AgDataGrid.Data.ColumnSortOrder.None;
				return;
			}
			Owner.ChangeSortOnClick(this);
		}
		/// <summary>
		/// These let the owner write fields without a round trip through itself; only SetSortOrder
		/// refreshes the headers.
		/// </summary>
		protected internal void SetSortOrder(DevExpress.AgDataGrid.Data.ColumnSortOrder value) {
			sortOrder = value; 
			OnSortGroupPropertiesChanged(); 
		}
		protected internal void SetSortIndex(int value) { 
			sortIndex = value; 
		}
		protected internal void SetGroupIndex(int value) { 
			groupIndex = value; 
		}
		/// <summary>
		/// Reading both header properties creates those controls if they don't exist yet.
		/// </summary>
		protected virtual void OnSortGroupPropertiesChanged() {
			HeaderControl.SortOrder = SortOrder;
			GroupedHeaderControl.SortOrder = SortOrder;
		}
		public double MaxColumnWidth { get; set; }
		/// <summary>
		/// The owner's indent plus the raw minimum, or 22 when it was never set; with an indent of
		/// 20 that gives 42.
		/// </summary>
		public double MinColumnWidth { 
			get {
				return (Owner.ColumnIndent(this) + 
					(	minColumnWidth >= 0 ? minColumnWidth :
						22
					));
			} 
			set {
				// Values at or below 0 store 0, so after any assignment the 22 fallback no longer
				// applies; assigning 0 leaves the indent alone as the minimum.
				minColumnWidth = value > 0 ? value : 0;
			}
		}
		
		public string FieldName {
			get { return fieldName; }
			set {
				if(fieldName == value)
					return;
				fieldName = value;
				OnNameHeaderContentChanged();
			}
		}
		public bool Visible {
			get { return visible; }
			set {
				if(Visible == value)
					return;
				visible = value;
				// On becoming visible, the explicit position is reset to the column's index in the
				// owner's collection.
				if(value)
					visibleIndex = OldVisibleIndex;
				OnVisibilityChanged();
			}
		}
		public Style HeaderStyle {
			get { return headerStyle; }
			set {
				if(value == headerStyle)
					return;
				headerStyle = value;
				// The style is applied only to a header that has no style yet, so later changes
				// don't replace it and null never clears it.
				if(HeaderControl.Style == null && value != null)
					HeaderControl.Style = value; 
			}
		}
		public Style GroupHeaderStyle {
			get { return groupHeaderStyle; }
			set {
				if(value == groupHeaderStyle)
					return;
				groupHeaderStyle = value;
				if(GroupedHeaderControl.Style == null && value != null)
					GroupedHeaderControl.Style = value;
			}
		}
		protected internal Canvas Surface { get { return Owner.Surface; } }
		protected internal int VisibleIndexCore { get; set; }
		/// <summary>
		/// Index of the column in the owner's list, used as the visible position when the column is
		/// shown again.
		/// </summary>
		protected internal int OldVisibleIndex { 
			get { return Owner.ColumnIndexOf(this); } 
		}
		public int VisibleIndex {
			// A hidden column reports -1; a visible column with no explicit position reports
			// VisibleIndexCore.
			get { return Visible ?(visibleIndex < 0 ? VisibleIndexCore : visibleIndex): -1; }
			set {
				// A negative value hides the column instead of being stored; a non-negative value
				// both shows the column and fixes its position, then notifies the owner once.
				if(value < 0) {
					Visible = false;
					return;
				}
				visible = true;
				visibleIndex = value;
				OnVisibilityChanged();
			}
		}
		
		/// <summary>
		/// Writes both fields without notifying the owner.
		/// </summary>
		protected internal void SetVisibilityProperties(bool visible, int visibleIndex) {
			this.visible = visible;
			this.visibleIndex = visibleIndex;
		}
		public double Width {
			get {
				// Unset width gives the indent plus 100, never less than MinColumnWidth. With an
				// indent of 20 and a minimum of 42, a stored 130 reads as 150, and a stored 10
				// reads as 42, or 30 when the owner auto-sizes columns.
				if(width == 0) 
					return Owner.ColumnIndent(this) + 100 < MinColumnWidth ? MinColumnWidth : Owner.ColumnIndent(this) + 100;
				return width + Owner.ColumnIndent(this) > MinColumnWidth || Owner.ColumnsAutoWidth ? width + Owner.ColumnIndent(this) : MinColumnWidth;
			}
			set {
				// Compared against the computed, clamped Width, so assigning the value currently
				// shown does nothing.
				if(Width == value)
					return;
				// The indent is removed before storing so the getter can add it back; assigning
				// 150 with an indent of 20 stores 130.
				value -= Owner.ColumnIndent(this);
				width = value;
				OnWidthChanged();
			}
		}
		public Style CellStyle {
			get { return cellStyle; }
			set {
				if(value == cellStyle)
					return;
				cellStyle = value;
				OnCellStyleChanged();
			}
		}
		
		protected virtual void OnCellStyleChanged() {
			Owner.OnColumnCellStyleChanged(this);
		}
		public object HeaderContent {
			get { return headerContent; }
			set {
				if(HeaderContent == value)
					return;
				headerContent = value;
				OnNameHeaderContentChanged();
			}
		}
		
		protected virtual void OnWidthChanged() {
			Owner.OnColumnWidthChanged(this);
		}
		protected virtual void OnVisibilityChanged() {
			Owner.OnColumnVisibilityChanged(this);
		}
		/// <summary>
		/// Both headers get freshly computed content, and both are created if needed.
		/// </summary>
		protected virtual void OnNameHeaderContentChanged() {
			GroupedHeaderControl.Content = GetHeaderContent();
			HeaderControl.Content = GetHeaderContent();
		}
		protected virtual object GetHeaderContent() {
			if(HeaderContent == null)
				return FieldNameToCaption();
			return HeaderContent;
		}
		
		
		/// <summary>
		/// Inserts a space before an upper-case letter followed by a non-upper-case one when
		/// neither neighbour is whitespace; step counts inserted spaces to keep positions in result
		/// aligned. 'HTMLParser' becomes 'HTML Parser' and 'UnitPrice' becomes 'Unit Price'. The
		/// first and last characters are never checked, so 'ID' stays 'ID'; null or empty comes
		/// back unchanged.
		/// </summary>
		string FieldNameToCaption() {
			string initialString = FieldName;
			string result = initialString;
			if(string.IsNullOrEmpty(initialString))
				return result;
			int step = 0;
			for(int i = 1; i < initialString.Length - 1; i++) {
				if(char.IsUpper(initialString[i]) && !char.IsUpper(initialString[i + 1]) && !char.IsWhiteSpace(initialString[i - 1]) && !char.IsWhiteSpace(initialString[i + 1])) {
					result = result.Insert(i + step++, " ");
				}
			}
			return result;
		}
		/// <summary>
		/// Created on first access and cached for the column's lifetime.
		/// </summary>
		protected internal AgDataGridColumnGroupedHeader GroupedHeaderControl {
			get { return groupedHeaderControl ?? (groupedHeaderControl = CreateGroupedColumnHeader()); }
		}
		protected internal AgDataGridColumnHeader HeaderControl {
			get { return headerControl ?? (headerControl = CreateColumnHeader()); }
		}
		protected internal AgDataGridTotalCell TotalCellControl {
			get { return totalCellControl ?? (totalCellControl = CreateTotalCellControl()); }
		}
		/// <summary>
		/// The owner's TotalCellStyle is applied only when the new control has no style of its own.
		/// </summary>
		protected virtual AgDataGridTotalCell CreateTotalCellControl() {
			AgDataGridTotalCell control =  new AgDataGridTotalCell(this);
			if(control.Style == null && Owner.TotalCellStyle != null)
				control.Style = Owner.TotalCellStyle;
			return control;
		}
		protected virtual AgDataGridColumnHeader CreateColumnHeader() {
			return new AgDataGridColumnHeader(this);
		}
		protected virtual AgDataGridColumnGroupedHeader CreateGroupedColumnHeader() {
			return new AgDataGridColumnGroupedHeader(this);
		}
		protected internal virtual List<DevExpress.AgDataGrid.Data.SummaryItemType> UnavailableList { get { return Owner.GetUnavailableSummaryList(this); } }
		/// <summary>
		/// Sizes the header, places it at left on the owner's canvas and returns the width, which a
		/// caller can add to left to place the next header.
		/// </summary>
		protected internal double PerformHeaderLayout(double left, double height) {
			HeaderControl.Width = Width;
			HeaderControl.Height = height;
			HeaderControl.SetValue(Canvas.LeftProperty, left);
			return Width;
		}
		protected virtual TextAlignment GetHorizontalContentAlignment() {
			return TextAlignment.Left;
		}
		protected virtual TextWrapping GetTextWrapping() {
			return TextWrapping.NoWrap;
		}
		
		
		protected internal IAgDataGridColumnOwner Owner { 
			// A column with no owner uses the shared NullOwner instance, so Owner never returns
			// null.
			get { return owner ?? NullOwner; } 
			set { owner = value; } 
		}
		/// <summary>
		/// A value that isn't an IAgDataGridColumnOwner becomes null and so falls back to
		/// NullOwner.
		/// </summary>
		protected internal override void SetOwner(object value) { Owner = value as IAgDataGridColumnOwner;  }
		static IAgDataGridColumnOwner nullOwner;
		protected internal static IAgDataGridColumnOwner NullOwner {
			// Created on first use and shared by every column.
			get { return nullOwner ?? (nullOwner = new NullAgDataGridColumnOwner()); }
		}
		
		
		public Style CellDisplayElementStyle {
			get { return cellDisplayElementStyle; }
			set {
				if(value == cellDisplayElementStyle)
					return;
				cellDisplayElementStyle = value;
				OnCellDisplayElementStyleChanged();
			}
		}
		
		
		/// <summary>
		/// A display element style change reuses the owner's display-template-changed notification.
		/// </summary>
		void OnCellDisplayElementStyleChanged() {
			Owner.OnColumnCellDisplayTemplateChanged(this);
		}
		public Style CellEditorStyle { get; set; }
		#region IResizableObject and IColumnAutoWidth Members
		
		/// <summary>
		/// Resizing reads ActualWidth and writes through the owner's ChangeColumnWidthOnResize
		/// instead of setting Width directly.
		/// </summary>
		double IResizableObject.Size { 
			get { return ActualWidth; }
			set { SetWidthOnResizing(value); }
		}
		double IResizableObject.MinSize { get { return MinColumnWidth; } }
		double IResizableObject.MaxSize { get { return MaxColumnWidth; } }
		
		internal double AutoWidthActualWidth { get { return actualWidth; } }
		double IColumnAutoWidth.Width { get { return Width; } }
		/// <summary>
		/// Under auto width this returns the layout width, clamped to 0 while it is still -1;
		/// otherwise it is Width truncated to int, so 150.7 gives 150.
		/// </summary>
		public int ActualWidth { get { return (int)(Owner.ColumnsAutoWidth ? Math.Max(actualWidth, 0) : Width); } protected internal set { actualWidth = value; } }
		/// <summary>
		/// Raw auto-width value, including -1 before any layout.
		/// </summary>
		int IColumnAutoWidth.ActualWidth { get { return (int)actualWidth; } set { actualWidth = value; } }
		int IColumnAutoWidth.MinWidth { 
			get {
			return (int)MinColumnWidth;
			}
		}
		internal void SetWidthOnResizing(double value) {
			Owner.ChangeColumnWidthOnResize(this, value);
		}
		bool IColumnAutoWidth.FixedWidth { get { return FixedWidth; } }
		#endregion
		#region IAgDataGridTotalCellOwner Members
		
		/// <summary>
		/// Dropping the cached control makes the next TotalCellControl access build a new one with
		/// the owner's current TotalCellStyle.
		/// </summary>
		void IAgDataGridTotalCellOwner.TotalCellStyleChanged() {
			totalCellControl = null;
		}
		Canvas IAgDataGridTotalCellOwner.Surface { get { return Surface; } }
		/// <summary>
		/// Totals are keyed by FieldName in the owner, so columns with the same field name share
		/// one total list.
		/// </summary>
		List<DevExpress.AgDataGrid.Data.SummaryItemType> IAgDataGridTotalCellOwner.SummaryList { 
			get { return Owner.GetTotalList(FieldName); } 
			set { Owner.SetTotalList(FieldName, value); }
		}
		List<DevExpress.AgDataGrid.Data.SummaryItemType> IAgDataGridTotalCellOwner.UnavailableList { 
			get {return UnavailableList;} 
		}
		#endregion
		
		protected internal virtual void PrepareCell(AgDataGridCell cell) {
			cell.TextWrapping = GetTextWrapping();
		}
		
		/// <summary>
		/// Header content, or the caption derived from FieldName; the base ToString is used only
		/// when both are null.
		/// </summary>
		public override string ToString() {
			if(GetHeaderContent() != null) 
				return GetHeaderContent().ToString();
			return base.ToString();
		}
		protected internal virtual bool IsEditorFocused(FrameworkElement editor) {
			return FocusManager.GetFocusedElement() == editor;
		}
	}
}

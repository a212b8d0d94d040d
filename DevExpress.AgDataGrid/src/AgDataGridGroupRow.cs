/*
 * Represents a group header row in the grid. It shows the owner's display text for its group and
 * switches between expanded and collapsed on a double-click or on a click of the template's expand
 * button. The expanded flag is not stored here: it is read from the owner by Handle each time. The
 * expand visuals are set in one of two ways: through a visual-state transition, or by directly
 * setting the rotation of the expand button when there must be no transition. The row's width is
 * forced to the owner's data panel width less its left margin.
 */
using System;
using DevExpress.AgDataGrid.Internal;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows;
using System.Windows.Input;
namespace DevExpress.AgDataGrid {
	[TemplatePart(Name = ExpandButtonName, Type = typeof(ButtonBase))]
	public class AgDataGridGroupRow : AgDataGridRowBase {
		const string ExpandButtonName = "ExpandButton";
		const string ExpandedStateName = "Expanded";
		const string CollapsedStateName = "Collapsed";
		public AgDataGridGroupRow(int index, IAgDataGridRowOwner owner, object value) : base(index, owner) {
			this.DefaultStyleKey = typeof(AgDataGridGroupRow);
			// The template is not applied yet, so this uses the visual-state path. OnApplyTemplate
			// later sets the button angle directly.
			SetExpandProperties(IsExpanded, false);
			SetValue(ValueProperty, value);
			MouseLeftButtonDown += new MouseButtonEventHandler(AgDataGridGroupRow_MouseLeftButtonDown);
		}
		void AgDataGridGroupRow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			if(MouseHelper.IsDoubleClick(e))
				ChangeExpandCollapse();
		}
		#region Properties
		#region Value
		public static readonly DependencyProperty ValueProperty 
			= DependencyProperty.Register("ValueProperty", typeof(object), typeof(AgDataGridGroupRow), null);
		public object Value {
			get { return GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}
		#endregion
		#endregion
		public override AgDataGridRowType RowType {
			get { return AgDataGridRowType.Group; }
		}
		#region Layout
		/// <summary>
		/// This is the width the group row always reports. For example, a DataPanelWidth of 500 and
		/// a left margin of 20 give 480.
		/// </summary>
		protected double RowWidth {
			get { return Owner.DataPanelWidth - Margin.Left; }
		}
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			SetButtonClickHandler(ExpandButtonName);
			SetExpandProperties(IsExpanded, true);
		}
		protected override Size MeasureOverride(Size availableSize) {
			// Children are measured against the forced width, and the result's width is then
			// overwritten so content cannot widen or narrow the row.
			Size size = base.MeasureOverride(new Size(RowWidth, availableSize.Height));
			size.Width = RowWidth;
			return size;
		}
		#endregion
		protected override void SetIndentWidth() {
			Padding = new Thickness(LevelIndent, 0, 0, 0);
		}
		protected internal bool IsExpanded {
			get { return Owner.IsRowExpanded(Handle); }
		}
		/// <summary>
		/// The visual state is set from the negated owner value before the owner flips it, because
		/// IsExpanded reads from the owner and still holds the old state here.
		/// </summary>
		protected internal void ChangeExpandCollapse() {
			SetExpandProperties(!IsExpanded, false);
			Owner.ChangeExpandState(Handle);
		}
		void SetButtonClickHandler(string name) {
			ButtonBase button = GetTemplateChild(name) as ButtonBase;
			if(button != null)
				button.Click += new RoutedEventHandler(button_Click);
		}
		void button_Click(object sender, RoutedEventArgs e) {
			ChangeExpandCollapse();
		}
		public virtual FrameworkElement ExpandButton {
			get { return GetTemplateChild(ExpandButtonName) as FrameworkElement; }
		}
		/// <summary>
		/// When immediately is true, there is no transition. The expand button's RenderTransform is
		/// cast to RotateTransform and set to 90 degrees for expanded or 0 for collapsed. Without a
		/// template button this returns early.
		/// </summary>
		protected internal virtual void SetExpandProperties(bool isExpanded, bool immediately) {
			if(immediately) {
				if(ExpandButton == null) return;
				(ExpandButton.RenderTransform as RotateTransform).Angle = isExpanded ? 90 : 0;
			} else VisualStateManager.GoToState(this, isExpanded ? ExpandedStateName : CollapsedStateName, true);
		}
		/// <summary>
		/// Runs when the row is bound to a new handle. It reloads the group text and snaps the
		/// expand visuals to the new group's state without animating.
		/// </summary>
		protected override void OnHandleUpdate() {
			this.Value = Owner.GetGroupDisplayText(Handle);
			SetExpandProperties(IsExpanded, true);
			base.OnHandleUpdate();
		}
	}
}

/*
 * Contracts for the group panel's drop-target owner, which accepts a dragged header and exposes
 * the grouped column count, a default width and drag arrows. Also covers areas that scroll while
 * something is dragged over them.
 */
using System.Windows.Controls;
using System.Windows;
using DevExpress.AgDataGrid.Internal;
using DevExpress.AgDataGrid.Data.Helpers;
using DevExpress.AgDataGrid.Data;
using System.Windows.Media.Animation;

namespace DevExpress.AgDataGrid {
    public interface IGroupPanelDropElementOwner {
        void AcceptDragHeader(IDragableObject dragObject);
		int GroupedColumnCount { get; }
		double DefaultGroupPanelWidth { get; }
		FrameworkElement DragArrows { get; }
	}

}

namespace DevExpress.AgDataGrid.Internal {
	public interface IScrollOnDragging {
		bool IsInScrollArea(Point position);
		void DoScroll();
	}

}

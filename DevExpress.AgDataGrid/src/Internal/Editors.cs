/*
 * Drag-and-drop contracts: a draggable object builds its drag shape, and a drop target checks the
 * drop, places a thumb and accepts the drop at a point.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid.Internal {
	public interface IDragableObject {
		FrameworkElement CreateDragShape();
	}
	public interface IDropableObject {
		bool CanAccept();
		bool CanAccept(IDragableObject dragObject, Point position);
		Rect GetThumbRect(Point position);
		void AcceptDrag(IDragableObject dragObject, Point position);
		FrameworkElement GetThumbObject();
	}
}

/*
 * Layout helpers: panels that skip normal measuring, an owner contract for stack panels holding
 * line rectangles, stretch modes for those lines, and a size contract for resizable objects.
 */
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Threading;

namespace DevExpress.AgDataGrid.Internal {
    public class StackPanelEx : StackPanel {
        /// <summary>
        /// Returns the size already held in DesiredSize instead of measuring children, so this pass
        /// keeps the previous desired size.
        /// </summary>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size availableSize) {
            return new System.Windows.Size() { Width = this.DesiredSize.Width, Height = this.DesiredSize.Height };
        }
    }
    public class GridPanelEx : Grid {
        protected override System.Windows.Size MeasureOverride(System.Windows.Size availableSize) {
            return new System.Windows.Size() { Width = this.DesiredSize.Width, Height = this.DesiredSize.Height };
        }
    }
    public interface IAgStackPanelChildrenOwner {
        UIElementCollection Children { get; }
        bool IsLine(Rectangle rect);
    }
    public enum AgStretchLine { ByPreviousElement, ByPreviousAndNextElements, ByPanel }
    public interface IResizableObject {
        double Size { get; set; }
        double MinSize { get; }
        double MaxSize { get; }
    }
}

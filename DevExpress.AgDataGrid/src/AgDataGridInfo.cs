/*
 * Defines layout contracts for grid elements: measuring against an available size, laying out,
 * reporting height after animation, and hooks around removal and insertion. Also names the two
 * sources an image can come from.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.AgDataGrid.Data;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid {
    public interface IElementPerformLayout {
        void PerformVisualLayout();
        double HeightAfterAnimation { get; }
        System.Windows.Size Measure(System.Windows.Size availableSize);
        void BeforeRemove();
        void AfterAdd();
    }
    internal interface IFrameworkElement {
        System.Windows.Size Measure(System.Windows.Size availableSize);
        void InvalidateMeasureEx();
    }
    public enum ImageSourceKind { Data, Uri }
}

/*
 * Contracts for spreading a width across columns: each column reports its width, minimum and
 * whether it is fixed. The container applies new widths after a resize.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.AgDataGrid.Internal {
	public interface IColumnAutoWidth {
		int ActualWidth { get; set; }
		bool FixedWidth { get; }
		int MinWidth { get; }
		double Width { get; }
	}

	public interface IColumnsAutoWidth {
		object CalculatorData { get; set; }
		int ColumnCount { get; }
		int Width { get; }
		IColumnAutoWidth GetColumn(int index);
		void SetColumnsWidthOnResize(Dictionary<IColumnAutoWidth, double> newColumnsWidth);
	}
}

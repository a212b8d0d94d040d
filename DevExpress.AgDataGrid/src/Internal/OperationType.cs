/*
 * Enumerates scroll operations: none, up, down, and to the last line.
 */
using DevExpress.AgDataGrid.Data.Helpers;
using System.Windows.Controls;
using DevExpress.AgDataGrid.Data;
using System.Windows.Media.Animation;
using System.Windows;

namespace DevExpress.AgDataGrid.Internal {
	enum OperationType {None, ScrollUp, ScrollDown, LastLine}
}

/*
 * Declares the handler signature for the grid's line-display event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using DevExpress.AgDataGrid.Data.Helpers;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid {
	public delegate void ShowLineEventHandler(object sender, ShowLineEventArgs e);
}

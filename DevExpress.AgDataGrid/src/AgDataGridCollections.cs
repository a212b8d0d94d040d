/*
 * Declares the handler signature for notifications raised before an observable grid collection
 * changes.
 */
using DevExpress.AgDataGrid.Data;
using DevExpress.AgDataGrid.Internal;
using System.Windows.Controls;

namespace DevExpress.AgDataGrid {
    public delegate void AgDataGridObservableCollectionBeforeCollectionChangedEventHandler(object sender, AgDataGridObservableCollectionBeforeCollectionChangedEventArgs e);
}

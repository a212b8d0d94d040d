/*
 * Records a column dependency-property change with its old and new values. When acted on, it
 * passes all of them, with itself, to the printing options' UpdateNotify.
 */
using System.Windows.Controls;
using DevExpress.AgDataGrid.Data.Helpers;
using System.Windows;

namespace DevExpress.AgDataGrid.EventsArgs {
    public sealed class DataGridColumnPropertyChangedEventArgs : DataGridPropertyChangedEventArgs {
        public DataGridColumnPropertyChangedEventArgs(AgDataGridColumn column, DependencyProperty dependencyProperty, object oldValue, object newValue) {
            this.column = column;
            this.dependencyProperty = dependencyProperty;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
        public AgDataGridColumn Column { get { return column; } }

        protected override void DoAction(AgDataGridPrintingOptions printingLibrary) {
            // The printing options receive these arguments as well as the raw change details.
            printingLibrary.UpdateNotify(this, this.column, this.dependencyProperty, this.oldValue, this.newValue);
        }
    }
}

/*
 * Event handlers and argument types for the data controller's row edit and delete lifecycle and
 * for sort or group changes. The "-ing" arguments carry a settable Cancel that starts false, so a
 * handler can set it to veto the action. The "-ed" arguments only report the outcome. Editing
 * arguments identify a row by controller index, while deletion arguments use the list-source
 * index.
 */
using System;
using System.Collections.Generic;
using DevExpress.AgDataGrid.Data.Helpers;
using System.Windows;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid.Data {
    public delegate void RowEditingEventHandler(object sender, RowEditingEventArgs e);
    public delegate void RowEditedEventHandler(object sender, RowEditedEventArgs e);
    public delegate void RowDeletingEventHandler(object sender, RowDeletingEventArgs e);
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
    public delegate void SortGroupPropertiesChangedEventHandler(object sender, SortGroupPropertiesChangedEventArgs e);
    public sealed class RowEditingEventArgs : EventArgs {
        public RowEditingEventArgs(int controllerRow) {
            this.ControllerRow = controllerRow;
            // Starts uncancelled; a handler sets this to true to ask that the edit not go ahead.
            this.Cancel = false;
        }
        public int ControllerRow { get; private set; }
        public bool Cancel { get; set; }
    }
    public sealed class RowEditedEventArgs : EventArgs {
        public RowEditedEventArgs(int controllerRow, Dictionary<DataColumn, object> savedValues, bool cancel) {
            this.ControllerRow = controllerRow;
            // Cancel is fixed at construction here, so handlers can read whether the edit was
            // cancelled but cannot change it.
            this.Cancel = cancel;
            this.SavedValues = savedValues;
        }
        public int ControllerRow { get; private set; }
        public Dictionary<DataColumn, object> SavedValues { get; private set; }
        public bool Cancel { get; private set; }
    }
    public sealed class RowDeletingEventArgs : EventArgs {
        public RowDeletingEventArgs(int listSourceRow) {
            this.ListSourceRow = listSourceRow;
            this.Cancel = false;
        }
        public int ListSourceRow { get; private set; }
        public bool Cancel { get; set; }
    }
    public sealed class RowDeletedEventArgs : EventArgs {
        public RowDeletedEventArgs(int listSourceRow) {
            this.ListSourceRow = listSourceRow;
        }
        public int ListSourceRow { get; private set; }
    }
    public sealed class SortGroupPropertiesChangedEventArgs : EventArgs {
    }
}

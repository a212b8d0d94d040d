/*
 * Defines the callbacks a data controller makes into its visual layer, plus the event types for
 * focused-row changes. The client is told before data-source changes and refreshes, and is asked
 * to lay out. It is also consulted on deletion, editing and focus moves: the bool-returning
 * methods let the view answer before the action, and the paired void methods report afterwards.
 * The client also computes custom summaries on demand.
 */
using System;
using System.Collections.Generic;
using DevExpress.AgDataGrid.Data.Helpers;
using System.Windows;
using DevExpress.AgDataGrid.Internal;

namespace DevExpress.AgDataGrid.Data {
    public interface IDataControllerVisualClient {
        void OnDataSourceChanging();
        void UpdateLayout();
        void OnBeforeRefresh();
        /// <summary>
        /// Takes a list-source index, while the editing and focus methods take controller row
        /// indexes.
        /// </summary>
        bool RowDeleting(int listSourceRow);
        void RowDeleted(int listSourceRow);
        object CalcCustomSummary(object sender, CustomSummaryEventArgs summaryCalculateArgs);
        bool IsCustomSummaryExists(GroupRowInfo groupRow, SummaryItem summaryItem);
        bool RowEditing(int controllerRow);
        void RowEdited(int controllerRow, Dictionary<DataColumn, object> savedValues, bool cancel);
        void SelectionChanged(SelectionChangedEventArgs e);
        /// <summary>
        /// Receives both the old and new controller rows, so the view can judge the move before
        /// FocusedRowChanged reports it.
        /// </summary>
        bool FocusedRowChanging(int oldControllerRow, int newControllerRow);
        void FocusedRowChanged(int oldControllerRow, int newControllerRow);
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedRowChangingEventHandler(object sender, FocusedRowChangingEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public sealed class FocusedRowChangedEventArgs : EventArgs {
        public FocusedRowChangedEventArgs(int oldControllerRow, int newControllerRow) {
            this.OldControllerRow = oldControllerRow;
            this.NewControllerRow = newControllerRow;
        }
        public int OldControllerRow { get; private set; }
        public int NewControllerRow { get; private set; }
    }
    public sealed class FocusedRowChangingEventArgs : EventArgs {
        public FocusedRowChangingEventArgs(int oldControllerRow, int newControllerRow) {
            this.OldControllerRow = oldControllerRow;
            this.NewControllerRow = newControllerRow;
        }
        public int OldControllerRow { get; private set; }
        public int NewControllerRow { get; private set; }
    }
}

/*
 * What a rows controller needs from its grid to build visible rows: the data panel and its size,
 * and the top row and row count. It also maps between visible indexes and handles, and gives each
 * handle's type and state.
 */
using System.Windows.Controls;
using System.Windows;
using DevExpress.AgDataGrid.Internal;
using DevExpress.AgDataGrid.Data.Helpers;
using DevExpress.AgDataGrid.Data;

namespace DevExpress.AgDataGrid.Internal {
    public interface IRowsControllerOwner {
		Panel DataPanel { get; }
		int TopRow { get; set; }
		double PanelHeight { get; }
		double PanelWidth { get; }
		int RowCount { get; }
		double GetLinesWidth { get; }
    	AgDataGridRowBase CreateVisibleRow(int handle);
    	int GetRowHandleByVisibleIndex(int visibleIndex);
    	int GetVisibleIndexByHandle(int handle);
    	AgDataGridRowType GetRowType(int handle);
    	AgDataGridRowState GetState(int handle);
	}

}

/*
 * Enumerates summary kinds, column sort directions and the three phases of a custom summary. Also
 * declares the handlers for computing a custom summary and for checking that one exists.
 */
using DevExpress.AgDataGrid.Data.Helpers;
using Data = DevExpress.AgDataGrid.Data.Helpers.Data;

namespace DevExpress.AgDataGrid.Data {
    public enum SummaryItemType {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None,
    }
    public enum ColumnSortOrder {
        None,
        Ascending,
        Descending,
    }
    public enum CustomSummaryProcess {
        Start,
        Calculate,
        Finalize,
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);
}

using System;
using System.Windows.Forms ;
using System.Data;

namespace LoanCalculator
{
    public class SizeColumnsToContent
    {
        private const int more = 3;

        public SizeColumnsToContent()
        {
        }

        /// <summary>
        /// Returns the total width the columns need, including 2 pixels per column for grid lines.
        /// An nRowsToScan of -1 means scan every row.
        /// </summary>
        public static int sizeDataGrid(DataGrid dataGrid, int nRowsToScan)
        {
            int allWidth = 0;
            System.Drawing.Graphics g = dataGrid.CreateGraphics();
            DataGridTableStyle gridTableStyle = new DataGridTableStyle();
            try {
                // Throws if DataSource is not a DataTable. The catch below shows the message and
                // returns whatever width was summed so far.
                DataTable dataTable = (DataTable)dataGrid.DataSource;

                //Determine the number of rows to perform the sizing calculation.
                if (-1 == nRowsToScan) {
                    nRowsToScan = dataTable.Rows.Count;
                } else {
                    nRowsToScan = Math.Min(nRowsToScan, dataTable.Rows.Count);
                }

                // Start with no table styles and add one for this table.
                dataGrid.TableStyles.Clear();
                // The style applies only when MappingName equals the bound table's name.
                gridTableStyle.MappingName = dataTable.TableName;

                // Set up the new grid table styles using the DataColumns as consants.
                foreach (DataColumn dataColumn in dataTable.Columns) {

                    //Create a grid column style for the new column.
                    DataGridTextBoxColumn columnStyle = new DataGridTextBoxColumn();
                    columnStyle.TextBox.Enabled = true;
                    columnStyle.HeaderText = dataColumn.ColumnName;
                    columnStyle.MappingName = dataColumn.ColumnName;
                    columnStyle.NullText = "";

                    //Set the column width based on the header text.
                    int columnWidth = (int)g.MeasureString(columnStyle.HeaderText, dataGrid.Font).Width;

                    //Sum the widths of the scanned rows.
                    for (int rowIndex = 0; rowIndex < nRowsToScan; rowIndex++) {
                        DataRow currentRow = dataTable.Rows[rowIndex];
                        if (currentRow[dataColumn.ColumnName] != null) {
                            int rowWidth = (int)g.MeasureString(currentRow.ItemArray[dataTable.Columns.IndexOf(dataColumn)].ToString(), dataGrid.Font).Width;

                            columnWidth += rowWidth;
                        }
                    }
                    // At least 1, so an empty table does not divide by zero and the width falls
                    // back to the header width plus padding.
                    int divisor = Math.Max(nRowsToScan, 1);
                    // Averages the header and row widths rather than taking the widest. With a
                    // header of 40, rows of 60 and 80, and 2 rows scanned, the width is
                    // (40+60+80)/2+3 = 93.
                    columnStyle.Width = columnWidth / divisor + more;
                    //Add the new grid column to the collection of grid table columns.
                    gridTableStyle.GridColumnStyles.Add(columnStyle);
                    // The extra 2 per column covers borders, so the total exceeds the sum of the
                    // column widths.
                    allWidth += columnWidth / divisor + more +2;

                }

                // Add the table style
                dataGrid.TableStyles.Add(gridTableStyle);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            } finally {
                g.Dispose();
            }
            return allWidth;

        }
        /// <summary>
        /// Unlike the grid, each column takes the widest of its header and scanned values.
        /// </summary>
        public static void sizeListView(ListView listView, DataTable dataTable, int nRowsToScan) {
            System.Drawing.Graphics g = listView.CreateGraphics();
            try {
                //Determine the number of rows to perform the sizing calculation.
                if (-1 == nRowsToScan) {
                    nRowsToScan = dataTable.Rows.Count;
                } else {
                    nRowsToScan = Math.Min(nRowsToScan, dataTable.Rows.Count);
                }

                foreach (DataColumn dataColumn in dataTable.Columns) {

                    //Set the column width based on the header text.
                    int columnWidth = (int)g.MeasureString(listView.Columns[dataTable.Columns.IndexOf(dataColumn)].Text, listView.Font).Width;

                    //Search through the appropriate number of rows 
                    //searching for columns that are wider.
                    for (int rowIndex = 0; rowIndex < nRowsToScan; rowIndex++) {
                        DataRow currentRow = dataTable.Rows[rowIndex];
                        if (currentRow[dataColumn.ColumnName] != null) {
                            int rowWidth = (int)g.MeasureString(currentRow.ItemArray[dataTable.Columns.IndexOf(dataColumn)].ToString(), listView.Font).Width;

                            //If the current row contains a wider column of data, 
                            //save it for the new column style.
                            columnWidth = Math.Max(columnWidth, rowWidth);
                        }
                    }
                    // The extra 12 pixels leave room for the ListView's cell margins beyond the
                    // shared padding.
                    listView.Columns[dataTable.Columns.IndexOf(dataColumn)].Width = columnWidth + more+12;
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            } finally {
                g.Dispose();
            }

        }
    }
}

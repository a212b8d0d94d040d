using System.Windows.Controls;
using System.Windows;
using DevExpress.AgDataGrid.Data;
using DevExpress.AgDataGrid.Data.Helpers;

namespace DevExpress.AgDataGrid {
}

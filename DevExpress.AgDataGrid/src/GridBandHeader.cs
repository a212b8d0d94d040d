using System.Windows.Controls;
using DevExpress.AgDataGrid.Internal;
using System.Windows;

namespace DevExpress.AgDataGrid {
}

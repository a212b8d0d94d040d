using DevExpress.AgDataGrid.Data.Helpers;
using System.Windows.Controls;
using DevExpress.AgDataGrid.Data;
using System.Windows.Media.Animation;
using System.Windows;

namespace DevExpress.AgDataGrid.Internal {
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DevExpress.AgDataGrid.Tests {
    public partial class App : Application {
    }
}

/*
 * Main calculator view bound to the shared App.Mortgage. Its schedule grid reads the mortgage's
 * payment schedule, its menu switches between tab panels with a scale-and-fade animation, and its
 * date selectors write the first payment date back into the mortgage. On load it fills the day and
 * year lists, adds a rotated overlay label and offers three payment frequencies. The enlarge
 * handlers serialize the current loan and pass it, through a page script function, to a second
 * plugin instance whose layout parameter picks the chart or table view. The grid cell handlers
 * format values as currency and show the fractional digits as superscripts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.AgDataGrid;

namespace LoanCalculator
{
  [ScriptableType]
  public partial class Page : UserControl
  {
    public Page()
    {
      InitializeComponent();

      // Every binding resolves against the same instance that App holds, so edits made here reach
      // any view built from it.
      DataContext = App.Mortgage;

      gridSchedule.DataSource = App.Mortgage.View.PaymentSchedule;
      Loaded += PageLoaded;
    }

    [ScriptableMember]
    public void Initialize()
    {
      // Same effect as App.Initialize when this page is the root view.
      ZoomCharts.Visibility = Visibility.Visible;
      ZoomTables.Visibility = Visibility.Visible;
    }

    [ScriptableMember]
    public void Collapse() {}

    [ScriptableMember]
    public void Restore() {}

    void PageLoaded(object sender, RoutedEventArgs e)
    {
      UpdateCharts(this, EventArgs.Empty);

      editDay.Items.Clear();
      // Lists the days of the current month, for example 1 to 29 in a leap February; DateChanged
      // rebuilds this list whenever the month or year changes.
      for (int day = 0; day < DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month); day++)
        editDay.Items.Add(day + 1);

      editYear.Items.Clear();
      // Offers the years from 40 before to 10 after the current year.
      for (var year = DateTime.Today.Year - 40; year <= DateTime.Today.Year + 10; year++)
        editYear.Items.Add(year);

      // Selections are set before the SelectionChanged handlers are attached, so setting them does
      // not write a first payment date into the mortgage.
      editYear.SelectedItem = DateTime.Today.Year;
      editMonth.SelectedIndex = DateTime.Today.Month - 1;
      editDay.SelectedItem = DateTime.Today.Day;

      editYear.SelectionChanged += DateChanged;
      editMonth.SelectionChanged += DateChanged;
      editDay.SelectionChanged += DateChanged;

      var textBlock = new TextBlock
        {
          Text = "DEMO",
          FontSize = 14,
          FontWeight = FontWeights.Bold,
          Foreground = new SolidColorBrush(Colors.Red),
          HorizontalAlignment = HorizontalAlignment.Right,
          VerticalAlignment = VerticalAlignment.Bottom,
          RenderTransform = new RotateTransform {Angle = -30},
          Margin = new Thickness(12, 8, 12, 8),
          IsHitTestVisible = false,
        };

      // Placed in row 1 of Root; because it is not hit-test visible, clicks pass through to the
      // controls beneath it.
      textBlock.SetValue(Grid.RowProperty, 1);
      Root.Children.Add(textBlock);

      editFrequency.Items.Add(new FixedPeriodFrequency {Period = new DateSpan(1, DurationUnit.Week), Alias = "Weekly"});
      editFrequency.Items.Add(new FixedPeriodFrequency {Period = new DateSpan(2, DurationUnit.Week), Alias = "Bi-Weekly"});
      editFrequency.Items.Add(new FixedPeriodFrequency {Period = new DateSpan(1, DurationUnit.Month), Alias = "Monthly"});
      // Index 2 selects the monthly entry.
      editFrequency.SelectedIndex = 2;
    }

    /// <summary>
    /// Replaces each ASCII digit with its Unicode superscript and copies other characters
    /// unchanged, so "05" becomes "⁰⁵".
    /// </summary>
    public string SuperScript(string str)
    {
      var sb = new StringBuilder();
      for (int i = 0; i < str.Length; i++)
      {
        switch (str[i])
        {
          case '0':
            sb.Append('⁰');
            break;

          case '1':
            sb.Append('¹');
            break;

          case '2':
            sb.Append('²');
            break;

          case '3':
            sb.Append('³');
            break;

          case '4':
            sb.Append('⁴');
            break;

          case '5':
            sb.Append('⁵');
            break;

          case '6':
            sb.Append('⁶');
            break;

          case '7':
            sb.Append('⁷');
            break;

          case '8':
            sb.Append('⁸');
            break;

          case '9':
            sb.Append('⁹');
            break;

          default:
            sb.Append(str[i]);
            break;
        }
      }

      return sb.ToString();
    }

    void FormatAsCurrency(object sender, PrepareCellDisplayElementEventArgs e)
    {
      decimal outerValue;

      // Cells that are not TextBlocks, or whose value does not parse as a decimal, are left as
      // they are.
      var textblock = e.DisplayElement as TextBlock;

      if (textblock == null || !Decimal.TryParse(e.CellData.CellValue.ToString(), out outerValue))
        return;

      // Cleared so that only the runs added below are displayed.
      textblock.Text = string.Empty;

      var numberFormat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;

      // In en-US, 1234.5 becomes "$1,234.50" and is split at the first decimal separator into
      // "$1,234", a superscript "⁵⁰" and an empty tail.
      var str = outerValue.ToString("c");

      var pos = str.IndexOf(numberFormat.NumberDecimalSeparator);
      // Without a separator, as for a culture with no currency decimals, the whole string is shown
      // as plain text.
      if (pos < 0)
      {
        textblock.Text = str;
        return;
      }

      var length = 0;
      // Counts only the contiguous digits after the separator, so any trailing symbol or text
      // stays in the third run.
      for (int i = pos + 1; i < str.Length; i++)
      {
        if (!Char.IsDigit(str[i])) break;
        length++;
      }

      textblock.Inlines.Add(new Run {Text = str.Substring(0, pos)});
      textblock.Inlines.Add(new Run {Text = SuperScript(str.Substring(pos + 1, length)), FontFamily = new FontFamily("Lucida Sans Unicode, Lucida Grande")});
      textblock.Inlines.Add(new Run {Text = str.Substring(pos + 1 + length)});
    }

    void FormatAsIntCurrency(object sender, PrepareCellDisplayElementEventArgs e)
    {
      decimal outerValue;
      // "c0" rounds to whole currency units, so 1234.6 shows as "$1,235" in en-US.
      if (Decimal.TryParse(e.CellData.CellValue.ToString(), out outerValue))
        ((TextBlock)e.DisplayElement).Text = string.Format("{0:c0}", outerValue);
    }

    void UpdateSchedule(object sender, EventArgs e)
    {
      gridSchedule.Refresh();
    }

    /// <summary>
    /// Children are applied in the order added: translate, then scale, then rotate about the point
    /// (x, y).
    /// </summary>
    TransformGroup CreateTransformGroup(int x, int y, double angle, double scale)
    {
      var transformGroup = new TransformGroup();
      transformGroup.Children.Add(new TranslateTransform{X = x, Y = y});
      transformGroup.Children.Add(new ScaleTransform{ScaleX =  scale, ScaleY =  scale});
      transformGroup.Children.Add(new RotateTransform { CenterX = x, CenterY = y, Angle = angle });
      return transformGroup;
    }

    void PageSelected(object sender, RoutedEventArgs e)
    {
      // Returns until the menu element exists.
      if (Menu == null) return;

      // The schedule and summary are refreshed before their panels are shown.
      if (sender == btnSchedule)
        UpdateSchedule(this, EventArgs.Empty);

      if (sender == btnSummary)
        UpdateCharts(this, EventArgs.Empty);

      // Menu items and tab panels are paired by index. Every panel is collapsed to scale 0, and
      // only the panel whose menu item sent the event is animated to full size over 500 ms while
      // it fades in over 1000 ms.
      for (var i = 0; i < Menu.Children.Count; i++)
        if (i < TabControl.Children.Count)
        {
          var child = Menu.Children[i];
          var element = TabControl.Children[i];
          element.RenderTransformOrigin = new Point(0.5, 0.5);
          // A new ScaleTransform is set on each panel every time, and the property paths below
          // target that transform.
          element.RenderTransform = new ScaleTransform { ScaleX = 0, ScaleY = 0 };

          if (child != sender) continue;

          var storyboard = new Storyboard();

          var doubleAnimationInX = new DoubleAnimation { Duration = new Duration(TimeSpan.FromMilliseconds(500)), From = 0.0, To = 1.0 };
          var doubleAnimationInY = new DoubleAnimation { Duration = new Duration(TimeSpan.FromMilliseconds(500)), From = 0.0, To = 1.0 };
          var doubleAnimationInOpacity = new DoubleAnimation { Duration = new Duration(TimeSpan.FromMilliseconds(1000)), From = 0.0, To = 1.0 };

          Storyboard.SetTarget(doubleAnimationInX, element);
          Storyboard.SetTarget(doubleAnimationInY, element);
          Storyboard.SetTarget(doubleAnimationInOpacity, element);

          Storyboard.SetTargetProperty(doubleAnimationInX, new PropertyPath("(UIElement.RenderTransform).(ScaleTransform.ScaleX)"));
          Storyboard.SetTargetProperty(doubleAnimationInY, new PropertyPath("(UIElement.RenderTransform).(ScaleTransform.ScaleY)"));
          Storyboard.SetTargetProperty(doubleAnimationInOpacity, new PropertyPath("(UIElement.Opacity)"));

          storyboard.Children.Add(doubleAnimationInX);
          storyboard.Children.Add(doubleAnimationInY);
          storyboard.Children.Add(doubleAnimationInOpacity);

          storyboard.Begin();
        }
    }

    public void EnlargeCharts(object sender, RoutedEventArgs e)
    {
      var loan = App.Mortgage.SaveToString();
      // Does nothing when the host page defines no global showPopup function.
      var showPopup = HtmlPage.Window.GetProperty("showPopup") as ScriptObject;
      if (showPopup != null)
      {
        // Defines restoreCalculator, which calls Restore on this plugin through its registered
        // "Application" object. The child plugin below gets the same source, the id suffix
        // "_child" and a "chart" layout, which App.OnStartup reads together with the loan.
        var str = "<script type=\"text/javascript\">function restoreCalculator() { document.getElementById(\"" + HtmlPage.Plugin.Id + "\").Content.Application.Restore(); } </script>\n";
        str += CodeGen.GetSilverlightObject(HtmlPage.Plugin.Id + "_child", "100%", "100%", new Dictionary<string, string>
          {
            {"source", Application.Current.Host.Source.AbsoluteUri},
            {"minRuntimeVersion", "2.0.31005.0"},
            {"enableHtmlAccess", "true"},
            {"initParams", "layout=chart,loan=" + loan}
          });

        showPopup.InvokeSelf(str, "Charts", "100%", "100%");
      }
    }

    void EnlargeTables(object sender, RoutedEventArgs e)
    {
      // Same as EnlargeCharts but with the "table" layout and a "Payment Schedule" title.
      var loan = App.Mortgage.SaveToString();
      var showPopup = HtmlPage.Window.GetProperty("showPopup") as ScriptObject;
      if (showPopup != null)
      {
        var str = "<script type=\"text/javascript\">function restoreCalculator() { document.getElementById(\"" + HtmlPage.Plugin.Id + "\").Content.Application.Restore(); } </script>\n";
        str += CodeGen.GetSilverlightObject(HtmlPage.Plugin.Id + "_child", "100%", "100%", new Dictionary<string, string>
          {
            { "source", Application.Current.Host.Source.AbsoluteUri },
            { "minRuntimeVersion", "2.0.31005.0" },
            { "enableHtmlAccess", "true" },
            { "initParams", "layout=table,loan=" + loan}
          });

        showPopup.InvokeSelf(str, "Payment Schedule", "100%", "100%");
      }
    }

    void CollapseOnLoad(object sender, RoutedEventArgs e)
    {
      ((UIElement)sender).RenderTransform = new ScaleTransform { ScaleX = 0, ScaleY = 0 };
    }

    void DateChanged(object sender, SelectionChangedEventArgs e)
    {
      // The day is clamped to the length of the chosen month, so day 31 with April gives April 30.
      var year = (int) editYear.SelectedItem;
      var month = editMonth.SelectedIndex + 1;
      var days = DateTime.DaysInMonth(year, month);
      var day = Math.Min((int) editDay.SelectedItem, days);

      App.Mortgage.FirstPaymentDate = new DateTime(year, month, day);

      // A day change needs no rebuild, because the day list already matches the month.
      if (sender == editDay)
        return;

      // The handler is detached while the list is cleared and refilled, so clearing and
      // reselecting do not re-enter DateChanged while no item is selected.
      editDay.SelectionChanged -= DateChanged;
      editDay.Items.Clear();

      for (int i = 0; i < days; i++)
        editDay.Items.Add(i + 1);

      editDay.SelectedItem = day;
      editDay.SelectionChanged += DateChanged;
    }
  }
}

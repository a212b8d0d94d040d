/*
 * Reads the host's init parameters, optionally loads a serialized loan into the shared Mortgage,
 * and uses the "layout" parameter to choose the root view: the chart view, the table view, or the
 * full Page. Static members hold state that every view shares: the single Mortgage instance, the
 * init parameters, the cultures, and the frequency and currency lists. Only the full Page is
 * registered for script access, and only it gets an extension script added to the host's head.
 * When no debugger is attached, unhandled exceptions are marked handled and then raised in the
 * browser as a script error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Threading;

namespace LoanCalculator
{
  [ScriptableType]
  public partial class App : Application
  {
    public static Size PluginSize;

    public static HtmlElement Extensions { get; set; }

    /// <summary>
    /// Invariant culture with the currency symbol and every group separator emptied, so numbers
    /// format without thousands grouping; the percent patterns set to 1 put the sign right after
    /// the number, as in "5.5%" or "-5.5%".
    /// </summary>
    public static CultureInfo SerializationCulture = new CultureInfo(CultureInfo.InvariantCulture.Name)
      {NumberFormat = {
          CurrencySymbol = string.Empty, CurrencyGroupSeparator = string.Empty, NumberGroupSeparator = string.Empty, PercentGroupSeparator = string.Empty,
          PercentPositivePattern = 1, PercentNegativePattern = 1
        }};

    public static Dictionary<string, string> InitParams = new Dictionary<string, string>();

    public static string OwnerId
    {
      // Returns an empty string when no "owner" parameter was supplied.
      get { return !InitParams.ContainsKey("owner") ? string.Empty : InitParams["owner"]; }
    }

    /// <summary>
    /// The one loan that every view binds to; the defaults are a 300000 price, 10% down, a 5.5%
    /// rate, a term of 15 and monthly payments.
    /// </summary>
    public static readonly Mortgage Mortgage = new Mortgage
      {
        PurchasePrice = 300000m,
        DownPaymentRate = 0.1m,
        Rate = 0.055m,
        Term = 15,
        Frequency = new FixedPeriodFrequency(1, DurationUnit.Month),
        AnnualInsurance = 3000m,
        AnnualTaxes = 1500m,
        PmiRate = 0.005m,
      };

    public static CultureInfo Culture = Thread.CurrentThread.CurrentCulture;

    /// <summary>
    /// Ordered from most to least frequent; FrequencyConverter maps each value to its index here
    /// and falls back to index 3, the value 12.
    /// </summary>
    public static decimal[] Frequencies = new[]
      {
        365m,
        52m,
        26m,
        12m,
        6m,
        4m,
        2m,
        1m
      };

    public static List<KeyValuePair<string,string>> Currencies = new List<KeyValuePair<string, string>>
      {
        new KeyValuePair<string, string>("$", "Dollar"),
        new KeyValuePair<string, string>("£", "Pound"),
        new KeyValuePair<string, string>("€", "Euro"),
        new KeyValuePair<string, string>("¥", "Yen"),
      };

    public App()
    {
      // Handlers are attached before InitializeComponent, so startup and any fault during it reach
      // them.
      Startup += OnStartup;
      Exit += OnExit;
      UnhandledException += OnFault;
      InitializeComponent();
    }

    private void OnStartup(object sender, StartupEventArgs e)
    {
      // Get initialization parameters
      if (e.InitParams != null)
        foreach (var pair in e.InitParams)
          InitParams.Add(pair.Key, pair.Value);

      var layout = InitParams.ContainsKey("layout") ? InitParams["layout"] : string.Empty;
      // The loan is loaded before the root view is built, so the new view binds to the loaded
      // values rather than the defaults.
      if (InitParams.ContainsKey("loan"))
        Mortgage.LoadFromString(InitParams["loan"]);

      // Set only for the full Page layout, which alone is exposed to script and gets the extension
      // script.
      var free = false;
      switch (layout)
      {
        case "chart":
          RootVisual = new Charts();
          break;

        case "table":
          RootVisual = new Tables();
          break;

        default:
          free = true;
          RootVisual = new Page();
          break;
      }

      ((UserControl)RootVisual).Width = Current.Host.Content.ActualWidth;
      ((UserControl)RootVisual).Height = Current.Host.Content.ActualHeight;

      if (free)
      {
        // The "Application" name is what the restoreCalculator script in Page uses, through
        // Content.Application, to call back into this plugin.
        HtmlPage.RegisterScriptableObject("Application", RootVisual as Page);

        var head = HtmlPage.Document.GetElementsByTagName("head")[0] as HtmlElement;
        Extensions = HtmlPage.Document.CreateElement("script");
        Extensions.SetProperty("type", "text/javascript");
        // The plugin id is URL-encoded into the query so the loaded script can find its host
        // element.
        Extensions.SetProperty("src", "https://scripts.loans.example/?plugin_id=" + HttpUtility.UrlEncode(HtmlPage.Plugin.Id));

        // Without a head element the script element is created but never attached, so it does not
        // load.
        if (head != null)
          head.AppendChild(Extensions);
      }
    }

    private void OnExit(object sender, EventArgs e) { }

    private void OnFault(object sender, ApplicationUnhandledExceptionEventArgs e)
    {
      // With a debugger attached the exception stays unhandled, so the debugger sees it.
      if (!Debugger.IsAttached)
      {
        // To allow the Silverlight error handler to continue running after
        // throwing an exception, set the Handled property to true.
        e.Handled = true;

        // A managed exception was thrown that the Silverlight error handler did not catch.
        // Call the JavaScript method that reports an error to the DOM.
        Deployment.Current.Dispatcher.BeginInvoke(() => ReportErrorToDOM(e));
      }
    }

    private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
    {
      try
      {
        var str = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
        // Backslashes are doubled first so the \n sequences added later are not doubled again;
        // double quotes become single quotes so the text cannot end the script literal. "\r\n" is
        // replaced before lone "\n" or "\r", so a CRLF becomes one \n rather than two.
        str = str.Replace(@"\", @"\\").Replace('"', '\'').Replace("\r\n", @"\n").Replace("\n", @"\n").Replace("\r", @"\n");
        HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight 2 Application " + str + "\");");
      }
      catch (Exception) { }
    }

    [ScriptableMember]
    public void Initialize()
    {
      // Does nothing unless the root view is the full Page; in that case it shows the zoom
      // buttons.
      var page = RootVisual as Page;
      if (page == null) return;

      page.ZoomCharts.Visibility = Visibility.Visible;
      page.ZoomTables.Visibility = Visibility.Visible;
    }

    [ScriptableMember]
    public void Collapse() { }

    [ScriptableMember]
    public void Restore() { }

    [ScriptableMember]
    public void SetInputParams(string parameters) { }

    /// <summary>
    /// Matches on the span's string form; "12m" and "1y" both give "Annually", and any other span
    /// returns its own string form.
    /// </summary>
    public static string GetFrequencyAlias(DateSpan span)
    {
      switch (span.ToString())
      {
        case "1d":
          return "Daily";

        case "1w":
          return "Weekly";

        case "2w":
          return "Bi-weekly";

        case "1m":
          return "Monthly";

        case "2m":
          return "Bi-Monthly";

        case "3m":
          return "Quaterly";

        case "4m":
          return "Four-Monthly";

        case "6m":
          return "Semi-Annually";

        case "12m":
        case "1y":
          return "Annually";

        default:
          return span.ToString();
      }
    }
  }
}

/*
 * Maps a decimal frequency to its index in App.Frequencies for a selector, and an index back to
 * its value. An unmatched value gives index 3, and an out-of-range index gives 12; for example, 26
 * converts to 2, and index 9 converts back to 12.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace LoanCalculator
{
  public class FrequencyConverter : IValueConverter
  {
    private const int Default = 3; // Monthly

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      for (var i = 0; i < App.Frequencies.Length; i++)
        if ((decimal)value == App.Frequencies[i])
          return i;

      return Default;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var index = (int)value;
      if (index >= 0 && index < App.Frequencies.Length)
        return App.Frequencies[index];

      return App.Frequencies[Default];
    }
  }
}

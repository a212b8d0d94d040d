/*
 * One-way converter that multiplies a boxed double by the double passed as the converter
 * parameter, so 200 with parameter 0.5 gives 100; converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace LoanCalculator
{
  public class MultiplyingConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return ((double) value) * ((double) parameter);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}

/*
 * Bridges decimal model values and double-typed UI properties by casting; the unboxing casts need
 * the boxed value to be exactly decimal, or exactly double on the way back.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace LoanCalculator
{
  public class DecimalConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return (double) (decimal) value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return (decimal) (double) value;
    }
  }
}

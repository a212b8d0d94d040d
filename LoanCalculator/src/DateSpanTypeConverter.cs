/*
 * Lets XAML or bindings turn strings into DateSpan values; only string sources are accepted, and
 * text that DateSpan.TryParse rejects converts to null.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace LoanCalculator
{
  public class DateSpanTypeConverter : TypeConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type type)
    {
      return type == typeof(string);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object obj)
    {
      DateSpan span;
      return DateSpan.TryParse((string)obj, out span) ? (object)span : null;
    }
  }
}

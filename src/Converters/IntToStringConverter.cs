using System;
using System.Globalization;
using Xamarin.Forms;

namespace BillCounterino.Converters
{
    /// <summary>
    /// Shows the forint total, a boxed float of whole forints, as a whole number. For example, 15
    /// becomes "15", which the page formats as "15Ft".
    /// </summary>
    class IntToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((Int32)(float)value).ToString();
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

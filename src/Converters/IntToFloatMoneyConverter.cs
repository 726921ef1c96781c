using System;
using System.Globalization;
using Xamarin.Forms;

namespace BillCounterino.Converters
{
    /// <summary>
    /// Turns an amount in hundredths, boxed Int32 cents or a boxed float of pence, into a float of
    /// whole units. For example, 506 becomes 5.06, which the page formats as "£5.06".
    /// </summary>
    class IntToFloatMoneyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToSingle(value) / 100f;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

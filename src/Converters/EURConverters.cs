/*
 * Value converters for Xamarin.Forms bindings turn amounts held in hundredths into euro text. The
 * first takes an Int32 and prints it after a euro sign. The other two take a double and add an "In
 * coins" or "In bills" label. On the way back, each one multiplies by 100.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace BillCounterino.Converters
{
    class EURConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed Int32, or the cast throws. 1250 becomes 12.5 and then
            // "€12.5", with the number formatted in the current culture rather than the culture
            // argument.
            double val = ((Int32)value)/100.0;
            
            return string.Format("€{0}", val);

        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The text is parsed as a whole integer and then scaled up, so "12" returns 1200.
            return int.Parse($"{value}")*100;
        }
    }
    class EURcentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double. 250.0 becomes 2.5 and then "In coins: €2.5".
            double val = (double)value;
            val /= 100;
            return string.Format("In coins: €{0}", val);

        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (double)value*100;
        }
    }
    class EURbillConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double val = (double)value;
            val /= 100;
            return string.Format("In bills: €{0}", val);

        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (double)value*100;
        }
    }
}

// Stand-in for the Syncfusion numeric up-down control, which no registry here serves: the
// bindable properties that the pages set, written from those pages.
using System;
using Xamarin.Forms;

namespace Syncfusion.SfNumericUpDown.XForms
{
    /// <summary>
    /// A field that holds a number. Value binds two-way by default; a value below Minimum is
    /// raised to it, and a value is rounded to MaximumDecimalDigits digits.
    /// </summary>
    public class SfNumericUpDown : View
    {
        public static readonly BindableProperty MinimumProperty =
            BindableProperty.Create(nameof(Minimum), typeof(double), typeof(SfNumericUpDown), double.MinValue);

        public static readonly BindableProperty MaximumDecimalDigitsProperty =
            BindableProperty.Create(nameof(MaximumDecimalDigits), typeof(int), typeof(SfNumericUpDown), 2);

        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(double), typeof(SfNumericUpDown), 0.0, BindingMode.TwoWay,
                coerceValue: (bindable, value) => ((SfNumericUpDown)bindable).Coerce((double)value));

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public int MaximumDecimalDigits
        {
            get { return (int)GetValue(MaximumDecimalDigitsProperty); }
            set { SetValue(MaximumDecimalDigitsProperty, value); }
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private double Coerce(double value)
        {
            return Math.Max(Minimum, Math.Round(value, MaximumDecimalDigits));
        }
    }
}

/*
 * Turns a boolean binding into a grid column width: false or null collapses the column to zero,
 * while true gives it one star share of the free space.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace NE107.Plugin.Xamarin.Converters
{
    public class BoolToGridColumnWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (Equals(value, null))
            {
                return new GridLength(0.0);
            }
            // Any non-null value that is not a boxed bool throws InvalidCastException at this
            // cast.
            return !(bool)value ? new GridLength(0.0) : new GridLength(1.0, GridUnitType.Star);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * Turns a boolean binding into a Grid column width: true gives one star, so the column takes its
 * share of space, and false or null gives zero width, hiding it.
 */
using System;
using System.Globalization;

namespace NE107.Plugin.Mobile.Converters
{
    public class BoolToGridColumnWidthConverter : Microsoft.Maui.Controls.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null is handled before the unboxing cast below, which would throw on null; a value
            // that is not a boxed bool still throws there.
            if (object.Equals(value, null))
            {
                return new Microsoft.Maui.GridLength(0);
            }

            if ((bool)value)
            {
                return new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Star);
            }

            return new Microsoft.Maui.GridLength(0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

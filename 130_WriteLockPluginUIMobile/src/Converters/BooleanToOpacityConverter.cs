/*
 * Converts a bound bool to an opacity value of 100 for true and 0 for false, for one-way bindings
 * only, since ConvertBack throws NotSupportedException.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace WriteLockPlugin.UI.Mobile.Converters
{
    class BooleanToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var isEnabled = (bool)value;
                if (isEnabled == true) return 100; else return 0;
            }
            catch
            {
                // A null or non-bool value makes the cast throw, so the result falls back to 100,
                // the same as true.
                return 100;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

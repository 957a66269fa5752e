/*
 * Maps a bound boolean to an opacity value: true gives 100, false gives 0, and null or any
 * non-boolean value makes the cast throw and falls back to 100.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Xamarin.Forms;

namespace WriteLockPlugin.UI.Xamarin.Converters
{
    internal class BooleanToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                return ((bool) value) ? 100 : 0;
            }
            catch
            {
                return 100;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Converts a color string such as "#FF0000" into a MAUI Color through Color.FromArgb for bindings;
 * converting back yields an empty string rather than color text.
 */
using Microsoft.Maui.Graphics;
using System;
using System.Globalization;

namespace NE107.Plugin.Mobile.Converters
{
    internal class HexToColorConverter : Microsoft.Maui.Controls.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Color.FromArgb((string)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Empty;
        }
    }
}

// Written from its callers (DeviceListPage names it; found nowhere in the sources): bold text for a true value.
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.Views.Converters
{
    /// <summary>
    /// True (a connected device) gives bold text; anything else gives plain text.
    /// </summary>
    internal class BoolToFontConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? FontAttributes.Bold : FontAttributes.None;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is FontAttributes attributes && attributes.HasFlag(FontAttributes.Bold);
        }
    }
}

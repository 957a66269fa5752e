// Written from its callers (OtaUpdatePage names it; found nowhere in the sources): turns the
// right-pointing expand arrow downwards while its list is expanded.
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.Views.Converters
{
    internal class BoolToRotationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? 90d : 0d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is double rotation && rotation == 90d;
        }
    }
}

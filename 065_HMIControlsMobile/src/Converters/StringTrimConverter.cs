// Written from its callers (found nowhere in the sources): a converter the XAML names.
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Converters
{
    /// <summary>
    /// Shows the text without leading and trailing white space.
    /// </summary>
    public class StringTrimConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString()?.Trim();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}

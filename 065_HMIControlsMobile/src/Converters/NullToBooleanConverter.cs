// Written from its callers (found nowhere in the sources): a converter the XAML names.
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Converters
{
    /// <summary>
    /// True when the value is set, false when it is null.
    /// </summary>
    public class NullToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

// Written from its callers (found nowhere in the sources): a converter the XAML names.
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace HMI.Controls.Mobile.Converters
{
    /// <summary>
    /// Turns true into false and back; usable inline in XAML as {converters:InverseBooleanConverter}.
    /// A value that is not a bool counts as false.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter, IMarkupExtension<InverseBooleanConverter>
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }

        public InverseBooleanConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
    }
}

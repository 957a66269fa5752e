// Written from its callers (found nowhere in the sources): a converter the XAML names.
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Converters
{
    /// <summary>
    /// Shows a grid column (or row) for true and collapses it to 0 otherwise. The shown width is the
    /// converter parameter, if it is a number, else DefaultColumnWidthValue, in
    /// DefaultColumnWidthUnitType units.
    /// </summary>
    public class BooleanToGridColumnWidthConverter : IValueConverter
    {
        public double DefaultColumnWidthValue { get; set; } = 1;

        public GridUnitType DefaultColumnWidthUnitType { get; set; } = GridUnitType.Star;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool b && b)
            {
                double width = double.TryParse(parameter?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double p) ? p : DefaultColumnWidthValue;
                return new GridLength(width, DefaultColumnWidthUnitType);
            }

            return new GridLength(0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

// Written from its callers (found nowhere in the sources): a converter the XAML names.
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Converters
{
    /// <summary>
    /// Shows a grid row for true and collapses it to 0 otherwise. The shown height is the converter
    /// parameter, if it is a number, else DefaultRowHeightValue, in DefaultRowHeightUnitType units.
    /// </summary>
    public class BooleanToGridRowHeightConverter : IValueConverter
    {
        public double DefaultRowHeightValue { get; set; } = 1;

        public GridUnitType DefaultRowHeightUnitType { get; set; } = GridUnitType.Star;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool b && b)
            {
                double height = double.TryParse(parameter?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double p) ? p : DefaultRowHeightValue;
                return new GridLength(height, DefaultRowHeightUnitType);
            }

            return new GridLength(0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

// Written from its caller (found nowhere in the sources): a converter DeviceStatusView registers.
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace NE107.Plugin.Mobile.Converters
{
    /// <summary>
    /// Gives the fallback radius on every corner for false; for true the bottom corners take their
    /// default radius instead, so an opened card joins the content below it.
    /// </summary>
    public class BooleanToCornerRadiusConverter : IValueConverter
    {
        public double TopLeftCornerRadiusFallback { get; set; }

        public double TopRightCornerRadiusFallback { get; set; }

        public double BottomLeftCornerRadiusFallback { get; set; }

        public double BottomRightCornerRadiusFallback { get; set; }

        public double DefaultBottomLeftCornerRadius { get; set; }

        public double DefaultBottomRightCornerRadius { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool b && b)
            {
                return new CornerRadius(TopLeftCornerRadiusFallback, TopRightCornerRadiusFallback, DefaultBottomLeftCornerRadius, DefaultBottomRightCornerRadius);
            }

            return new CornerRadius(TopLeftCornerRadiusFallback, TopRightCornerRadiusFallback, BottomLeftCornerRadiusFallback, BottomRightCornerRadiusFallback);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Picks a signal image by taking the absolute value of a bound int and passing it to
 * RSSIConfig.RssiToSignalImage for the file name.
 */
using System;
using System.Globalization;
using LogLibrary;
using Microsoft.Maui.Controls;
using OpticheckMobile.Utils;

namespace OpticheckMobile.Views.Converters
{
    internal class SignalStrengthConverter : IValueConverter
    {
        public ILogger Logger => DependencyService.Resolve<ILogger>();
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var rssi = 0;

            try
            {
                // A value that is not a boxed int, including null, is logged and leaves rssi at 0.
                rssi = (int)value;
            }
            catch (Exception)
            {
                Logger.Error($"{nameof(SignalStrengthConverter)}: failed to cast value to int.");
            }

            // Example: -67 becomes 67 before the lookup.
            rssi = Math.Abs(rssi);

            return ImageSource.FromFile(RSSIConfig.RssiToSignalImage(rssi));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}

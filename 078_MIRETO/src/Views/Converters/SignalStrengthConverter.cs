/*
 * Shows received signal strength as an SVG bar icon. The bound RSSI is cast to int and made
 * positive, so -67 becomes 67. That number goes to RSSIConfig.RssiToSignalImage to get the
 * resource name.
 */
using FFImageLoading.Svg.Forms;
using HMI.Base.Logging;
using MIRETO.Utils;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MIRETO.Views.Converters
{
    class SignalStrengthConverter : IValueConverter
    {
        /// <summary>
        /// Resolved from the DependencyService on each access.
        /// </summary>
        public ILogger Logger => DependencyService.Resolve<ILogger>();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int rssiValue = 0;
            try
            {
                rssiValue = (int)value;
            }
            catch (Exception)
            {
                // After a failed cast rssiValue stays 0, and an icon is still returned for that 0.
                Logger.Error("SignalStrengthConverter: failed to cast value to int.");
            }

            // Signal IconResource strings are coded without "-" before the numbers
            rssiValue = Math.Abs(rssiValue);

            return SvgImageSource.FromResource(RSSIConfig.RssiToSignalImage(rssiValue));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}

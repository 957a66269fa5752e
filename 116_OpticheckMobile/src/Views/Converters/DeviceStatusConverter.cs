/*
 * Value converter that turns a bound device status number into a status icon. Only the low byte of
 * the value is kept, and the icon comes from the resolved DeviceStatusIconResolver. Values whose
 * byte is not a defined NE107DeviceStatus member yield null. Casts that fail also yield null after
 * being logged.
 */
using System;
using System.Globalization;
using HMI.Controls.Mobile.Controls.NE107;
using LogLibrary;
using Microsoft.Maui.Controls;
using NE107.Lib.Utils;

namespace OpticheckMobile.Views.Converters
{
    internal class DeviceStatusConverter : IValueConverter
    {
        public static ILogger Logger => DependencyService.Resolve<ILogger>();

        public static DeviceStatusIconResolver IconResolver => DependencyService.Resolve<DeviceStatusIconResolver>();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Unboxing needs a boxed ulong exactly; a boxed int or long throws
                // InvalidCastException, which the catch logs.
                var receivedStatus = (ulong)value; 
                // Casting to byte drops the high bits, so 0x101 is checked as 0x01. Enum.IsDefined
                // accepts only values equal to a named member, so a flag combination without its
                // own member returns null.
                if (Enum.IsDefined(typeof(NE107DeviceStatus), (NE107DeviceStatus)(byte)receivedStatus))
                {
                    var statusMask = (NE107DeviceStatus)(byte)receivedStatus;

                    return IconResolver.StatusIconFromCategoryMask(statusMask, true);
                }
            }
            catch (Exception)
            {
                Logger.Error($"{nameof(DeviceStatusConverter)}: failed to cast value to ulong.");
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}

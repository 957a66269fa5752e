/*
 * Maps an ItemState to the image file shown for it. Five states each get their own PNG. Any other
 * state gets an empty string instead of an ImageSource. The switch runs under a per-instance lock
 * object. Converting back ignores the input and returns ItemState.Initial.
 */
using System;
using System.Globalization;
using DeviceModel.GenericDeviceModel;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.Views.Converters
{
    internal class ItemStateToImgConverter : IValueConverter
    {
        private object mLock = new object();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            lock (mLock)
            {
                // The unboxing cast throws if the bound value is null or not an ItemState; nothing
                // here catches it.
                switch ((DeviceModel.GenericDeviceModel.ItemState)value)
                {
                    case DeviceModel.GenericDeviceModel.ItemState.Modified:
                        return ImageSource.FromFile("modified_value.png");
                    case DeviceModel.GenericDeviceModel.ItemState.Persistent:
                        return ImageSource.FromFile("persistent_value.png");
                    case DeviceModel.GenericDeviceModel.ItemState.Synchronized:
                        return ImageSource.FromFile("synchronized_value.png");
                    case DeviceModel.GenericDeviceModel.ItemState.Invalid:
                        return ImageSource.FromFile("invalid_value.png");
                    case DeviceModel.GenericDeviceModel.ItemState.SynchronizationFailed:
                        return ImageSource.FromFile("syncfail.png");
                    default:
                        // States without a case, such as Initial, land here and return a string
                        // rather than an image.
                        return "";
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ItemState.Initial;
        }
    }
}

/*
 * Turns a GenericDeviceModel ItemState into the embedded SVG icon for that state, for use as a
 * binding converter. Five states each have their own resource image. ConvertBack cannot recover a
 * state from an image, so it returns UNDEFINED.
 */
using DeviceModel;
using FFImageLoading.Svg.Forms;
using System;
using System.Globalization;
using Xamarin.Forms;
using static DeviceModel.GenericDeviceModel;

namespace MIRETO.Views.Converters
{
    class ItemStateToImgConverter : IValueConverter
    {
        /// <summary>
        /// Per-instance lock that Convert holds while it picks and loads the resource, so calls on
        /// one converter instance run one at a time.
        /// </summary>
        private object mLock = new object();
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            lock (mLock)
            {
                switch ((ItemState)value)
                {
                    case ItemState.MODIFIED:
                        return SvgImageSource.FromResource("MIRETO.Resources.Setup.Modified_Value.svg");
                    case ItemState.PERSISTENT:
                        return SvgImageSource.FromResource("MIRETO.Resources.Setup.Persistent_Value.svg");
                    case ItemState.SYNCHRONIZED:
                        return SvgImageSource.FromResource("MIRETO.Resources.Setup.Synchronized_Value.svg");
                    case ItemState.INVALID:
                        return SvgImageSource.FromResource("MIRETO.Resources.Setup.Invalid_Value.svg");
                    case ItemState.SYNCFAIL:
                        return SvgImageSource.FromResource("MIRETO.Resources.Setup.SyncFail.svg");
                    // States without an icon, such as UNDEFINED, yield an empty string rather than
                    // null.
                    default:
                        return "";
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ItemState.UNDEFINED;
        }
    }
}

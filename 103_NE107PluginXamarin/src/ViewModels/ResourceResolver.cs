/*
 * Picks the color of event entries from a category mask, using only the mask's low byte as an
 * NE107DeviceStatus; for example, 0x1FF is read as 0xFF. Light yields white under the Light theme
 * and dark gray otherwise, while any unmatched value falls to green.
 */
using Xamarin.Forms;
using NE107.Lib.Utils;
using HMI.Runtime.Xamarin.Services;

namespace NE107.Plugin.Xamarin.ViewModels
{
    internal static class ResourceResolver
    {
        public static Color ColorFromCategoryMask(ulong mask, Theme theme = Theme.Dark)
            => ((NE107DeviceStatus)(byte)mask) switch
            {
                NE107DeviceStatus.Light => theme == Theme.Light ? Color.FromHex("#FFFFFF") : Color.FromHex("#333333"),
                NE107DeviceStatus.Info => Color.FromHex("#0000FF"),
                NE107DeviceStatus.Maintenance => Color.FromHex("#FE8040"),
                NE107DeviceStatus.Warning => Color.FromHex("#FFFF00"),
                NE107DeviceStatus.Error => Color.FromHex("#FF0000"),
                _ => Color.FromHex("#00CC01"),
            };
    }
}

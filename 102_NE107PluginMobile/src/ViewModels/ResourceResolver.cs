/*
 * Maps an NE107 category mask to the color used for that category's events, as ARGB hex strings.
 */
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using NE107.Lib.Utils;
using HMI.Core;
using HMI.Runtime.Mobile.Services;
using NE107.Lib.Payload;
using NE107.Service.API;
using HMI.Core.Utils;

namespace NE107.Plugin.Mobile.ViewModels
{
    static class ResourceResolver
    {
        /// <summary>
        /// The mask is cast to NE107DeviceStatus and must equal a listed member exactly. Any other
        /// value, including a combination of several bits, falls through to the default color. Only
        /// Information depends on the theme, and a caller that omits the theme gets the light
        /// variant.
        /// </summary>
        public static Color ColorFromCategoryMask(ulong mask, Theme theme = Theme.Light)
        {
            switch ((NE107DeviceStatus)mask) {
                case NE107DeviceStatus.Information:
                    if (theme == Theme.Dark) {
                        return Color.FromArgb("#FFFFFF");
                    }
                    else {
                        return Color.FromArgb("#333333");
                    }
                case NE107DeviceStatus.MaintenanceRequired:
                    return Color.FromArgb("#0000FF");
                case NE107DeviceStatus.FunctionCheck:
                    return Color.FromArgb("#FE8040");
                case NE107DeviceStatus.OutOfSpec:
                    return Color.FromArgb("#FFFF00");
                case NE107DeviceStatus.Failure:
                    return Color.FromArgb("#FF0000");
                default:
                    return Color.FromArgb("#00CC01");
            }
        }
    }
}

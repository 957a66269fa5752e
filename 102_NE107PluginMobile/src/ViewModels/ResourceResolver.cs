using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using NE107.Lib.Utils;
using HMI.Controls.Mobile.ResourceResolver;
using HMI.Core;
using HMI.Core.Services.ProcessService;
using HMI.Runtime.Mobile.Services;
using NE107.Lib.Payload;
using HMI.Core.Extensions;
using NE107.Service.API;
using HMI.Core.Utils;
using HMI.Core.Utils.Logging;

namespace NE107.Plugin.Mobile.ViewModels
{
    static class ResourceResolver
    {
        /// <summary>
        /// Maps a category mask to its display colour. Only the normal category depends on the
        /// theme, white for dark and dark grey otherwise. Any mask not listed falls through to
        /// green, so a combined mask with several bits also comes out green.
        /// </summary>
        public static Color ColorFromCategoryMask(ulong mask, Theme theme = Theme.Light)
        {
            switch ((NE107DeviceStatus)mask) {
                case NE107DeviceStatus.CATEGORY_NORMAL: // "Normal":
                    if (theme == Theme.Dark) {
                        return Color.FromArgb("#FFFFFF");
                    }
                    else {
                        return Color.FromArgb("#333333");
                    }
                case NE107DeviceStatus.CATEGORY_INFO: // "Infoausgabe":
                    return Color.FromArgb("#0000FF");
                case NE107DeviceStatus.CATEGORY_FAILURE: // "Fehler, Reglerstillstand":
                    return Color.FromArgb("#FE8040");
                case NE107DeviceStatus.CATEGORY_MAINTENANCE_REQUEST: // "Wartungsanforderung":
                    return Color.FromArgb("#FFFF00");
                case NE107DeviceStatus.CATEGORY_OUT_OF_SPECIFICATION: // "Außerhalb der Spezifikation":
                    return Color.FromArgb("#FF0000");
                default: // "Funktionskontrolle":
                    return Color.FromArgb("#00CC01");
            }
        }
    }
}

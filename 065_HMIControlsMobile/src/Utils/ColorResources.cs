/*
 * Exposes theme colors as static properties, each reading the current application's resource
 * dictionary again on every get, with no caching. Only the first three use ColorConstants keys,
 * while the rest use string literals.
 */
namespace HMI.Controls.Mobile.Utils
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Graphics;

    public class ColorResources
    {
        /// <summary>
        /// Requires Application.Current to be set and the key to hold a Color. A missing key makes
        /// the dictionary indexer throw, and a value of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static Color PrimaryColor
        {
            get { return (Color)Application.Current.Resources[ColorConstants.PrimaryColor]; }
        }

        public static Color SecondaryColor
        {
            get { return (Color)Application.Current.Resources[ColorConstants.SecondaryColor]; }
        }

        public static Color TertiaryColor
        {
            get { return (Color)Application.Current.Resources[ColorConstants.TertiaryColor]; }
        }

        public static Color ChartGrayColor
        {
            // This key, "chartGrayColor", is not ColorConstants.ChartGrayLine, which is
            // "chartGrayLine", so the two name separate resources.
            get { return (Color)Application.Current.Resources["chartGrayColor"]; }
        }

        public static Color ChartRedColor
        {
            get { return (Color)Application.Current.Resources["chartRedColor"]; }
        }

        public static Color TextColor
        {
            // This is the same key as ColorConstants.TextColor, written here as a literal, so
            // renaming one does not change the other.
            get { return (Color)Application.Current.Resources["textColor"]; }
        }

        public static Color InvalidTextColor
        {
            get { return (Color)Application.Current.Resources["invalidTextColor"]; }
        }

        public static Color InfoNotificationColor
        {
            get { return (Color)Application.Current.Resources["infoNotificationColor"]; }
        }

        public static Color WarningNotificationColor
        {
            get { return (Color)Application.Current.Resources["warningNotificationColor"]; }
        }

        public static Color SuccessNotificationColor
        {
            get { return (Color)Application.Current.Resources["successNotificationColor"]; }
        }

        public static Color ErrorNotificationColor
        {
            get { return (Color)Application.Current.Resources["errorNotificationColor"]; }
        }
    }
}

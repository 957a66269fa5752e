/*
 * Turns a bound image file name into a MAUI image source. The name is trimmed, prefixed with
 * "wizards_" and looked up through the resource resolver service, which is taken from the
 * dependency service on each conversion. The stream itself is fetched lazily, each time the image
 * loads. A null or non-string value yields a null source, so the bound image shows nothing.
 */
using HMI.Controls.Mobile;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System.Globalization;

namespace LevelBasicWizards.UI.Mobile.Converters
{
    internal class ImageFileToResourceConverter : IValueConverter
    {
        private const string LightThemeFolder = "Light";
        private const string DarkThemeFolder = "Dark";

        public bool ThemeAware { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource imageSource = null;

            // The as cast gives null for any value that is not a string, which skips the branch
            // below so that Convert returns null.
            string imageFile = value as string;

            if (imageFile != null)
            {
                imageFile = imageFile.Trim();
                var resourceResolverService = DependencyService.Resolve<IResourceResolverService>();
                // For example, a bound value of " tank.png " is trimmed and becomes the resource
                // name "wizards_tank.png".
                var resourceName = "wizards_" + imageFile;
                // Every load request from the image source fetches its own stream, since a
                // stream can be read and disposed only once.
                imageSource = ImageSource.FromStream(ct => resourceResolverService.GetResourceStream(resourceName));
            }

            return imageSource;
        }

        private string AdjustPathToTheme(string resourceFolder)
        {
            var theme = DependencyService.Resolve<IAppSettingsService>().ApplicationTheme;

            switch (theme)
            {
                case Theme.Dark:
                    return resourceFolder + "." + DarkThemeFolder;
                default:
                    return resourceFolder + "." + LightThemeFolder;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

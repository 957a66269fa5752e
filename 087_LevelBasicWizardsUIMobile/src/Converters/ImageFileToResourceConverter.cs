using HMI.Controls.Mobile;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System.Globalization;

namespace LevelBasicWizards.UI.Mobile.Converters
{
    /// <summary>
    /// Turns an image file name from a view model into an image source loaded through the resource
    /// resolver service.
    /// </summary>
    internal class ImageFileToResourceConverter : IValueConverter
    {
        private const string LightThemeFolder = "Light";
        private const string DarkThemeFolder = "Dark";

        public bool ThemeAware { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource imageSource = null;

            string imageFile = value as string;

            // A non-string or null value gives a null image source, so nothing is shown.
            if (imageFile != null)
            {
                imageFile = imageFile.Trim();
                var resourceResolverService = DependencyService.Resolve<IResourceResolverService>();
                // Resources are looked up under a "wizards_" prefix. The trimmed name must match a
                // resource that carries that prefix.
                var streamTask = resourceResolverService.GetResourceStream("wizards_" + imageFile);
                // The stream task is started once here and shared. Every load request from the
                // image source awaits that same task.
                imageSource = ImageSource.FromStream(ct => streamTask);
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

/*
 * Adds an ITextResourceManager extension that creates this plugin's text table for the manager and
 * registers it, returning what RegisterTextResource gives back.
 */
using TextResources;

namespace DeviceInfo.UI.Xamarin.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static Internationalization.DeviceInfoUIXamarinTexts DeviceInfoUIXamarinTexts(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new DeviceInfoUIXamarinTexts(@this), false);
        }
    }
}

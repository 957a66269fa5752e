/*
 * Adds an extension that builds the plugin's text table from a text resource manager and returns
 * whatever RegisterTextResource gives back for it.
 */
using TextResources;

namespace NE107.Plugin.Xamarin.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        #region Methods

        public static NE107PluginXamarinTexts NE107PluginXamarinTexts(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new NE107PluginXamarinTexts(@this), false);
        }

        #endregion
    }
}

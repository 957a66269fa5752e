/*
 * Gives the text manager a one-call accessor: it builds a new text table on each call and returns
 * whatever RegisterTextResource returns for it.
 */
using TextResources;
using TextResources.ResourceManager;

namespace Spectrums.UI.Xamarin.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static SpectrumsUIXamarinTexts SpectrumsUIXamarinTexts(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource<SpectrumsUIXamarinTexts>(new SpectrumsUIXamarinTexts(@this));
        }
    }
}

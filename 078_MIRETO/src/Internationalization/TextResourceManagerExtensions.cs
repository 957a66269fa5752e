/*
 * Adds a Translations() extension that builds a Translations from any ITextResourceManager and
 * registers it with that same manager.
 */
using TextResources;

namespace MIRETO.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static Translations Translations(this ITextResourceManager @this)
            => @this.RegisterTextResource(new Translations(@this), false);
    }
}

/*
 * Adds an extension that builds a LevelSpectrumTexts table for this manager and registers it with
 * that manager.
 */
namespace Level.Spectrum.Internationalization
{
    using TextResources;

    public static class TextResourceManagerExtensions
    {
        public static LevelSpectrumTexts LevelSpectrumTexts(this ITextResourceManager @this) => @this.RegisterTextResource(new LevelSpectrumTexts(@this), false);
    }
}

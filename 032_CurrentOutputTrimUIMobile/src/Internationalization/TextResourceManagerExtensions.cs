/*
 * Adds an extension on ITextResourceManager that builds a new text table bound to that manager,
 * passes it to RegisterTextResource with false and returns what that call gives back.
 */
using CurrentOutputTrim.UI.Mobile.Internationalization;
using TextResources;
using TextResources.ResourceManager;

namespace CurrentOutputTrim.UI.Mobile.Internationalization
{
    public static class TextResourceManagerExtensions
    {
		public static CurrentOutputTrimUIMobileTexts CurrentOutputTrimUIMobileTexts(this ITextResourceManager @this)
		{
			return @this.RegisterTextResource(new CurrentOutputTrimUIMobileTexts(@this), false);
		}
    }
}

/*
 * Extends the text resource manager with a call that builds this plugin's text table and returns
 * the result of registering it.
 */
using TextResources;
using TextResources.ResourceManager;

namespace WriteLockPlugin.UI.Xamarin.Internationalization
{
	public static class TextResourceManagerExtensions
	{
		public static WriteLockPluginUIXamarinTexts WriteLockPluginUIXamarinTexts(this ITextResourceManager @this)
		{
			return @this.RegisterTextResource<WriteLockPluginUIXamarinTexts>(new WriteLockPluginUIXamarinTexts(@this));
		}
	}
}

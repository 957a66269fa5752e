/*
 * Each call builds a new HMIControlsMobileTexts for the manager and returns RegisterTextResource's
 * result, passing false.
 */
using TextResources;

using HMI.Controls.Mobile.Internationalization;

namespace HMI.Controls.Mobile.Internationalization
{
	public static class TextResourceManagerExtensions
	{

		public static HMIControlsMobileTexts HMIControlsMobileTexts(this ITextResourceManager @this) => @this.RegisterTextResource(new HMIControlsMobileTexts(@this), false);

	}

}

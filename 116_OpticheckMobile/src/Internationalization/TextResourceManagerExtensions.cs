/*
 * Adds an extension that creates the OpticheckMobileTexts set for this manager, registers it with
 * false, and returns the registered result.
 */
using TextResources;


namespace OpticheckMobile.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static  OpticheckMobileTexts OpticheckMobileTexts(this ITextResourceManager  @this)
        {
            return @this.RegisterTextResource<OpticheckMobileTexts>(new OpticheckMobileTexts(@this), false);
        }
    }
}

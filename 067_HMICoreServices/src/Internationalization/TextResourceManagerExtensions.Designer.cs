using TextResources;

namespace HMI.Core.Services.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static HMICoreServicesTexts HMICoreServicesTexts(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource<HMICoreServicesTexts>(new HMICoreServicesTexts(@this), false);
        }
    }
}

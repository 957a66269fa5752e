/*
 * Each call builds a new HMIContractsTexts for the manager and returns whatever
 * RegisterTextResource gives back for it, with the flag set to false.
 */
using TextResources;
using TextResources.ResourceManager;

namespace HMIContracts.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static HMIContractsTexts HMIContractsTexts(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new HMIContractsTexts(@this), false);
        }
    }
}

/*
 * Gives a text resource manager an extension method that builds the contract's texts object and
 * registers it with that same manager.
 */
using TextResources;

namespace OpticheckDiagnosisService.Contract.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static OpticheckDiagnosisServiceContractTexts OpticheckDiagnosisServiceContractTexts(this ITextResourceManager @this)
        {
            // The caller gets the value returned by RegisterTextResource, which may not be the
            // instance created here.
            return @this.RegisterTextResource<OpticheckDiagnosisServiceContractTexts>(new OpticheckDiagnosisServiceContractTexts(@this), false);
        }
    }
}

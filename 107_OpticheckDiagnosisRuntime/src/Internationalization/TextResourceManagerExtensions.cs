/*
 * Registers a new runtime texts set, built over this manager, with the same manager and returns
 * the registration's result.
 */
using OpticheckDiagnosis.Runtime.Internationalization;

namespace OpticheckDiagnosis.Runtime.Internationalization
{
    public static class TextResourceManagerExtensions
    {
        public static OpticheckDiagnosisRuntimeTexts OpticheckDiagnosisRuntimeTexts(this TextResources.ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new OpticheckDiagnosisRuntimeTexts(@this), false);
        }
    }
}

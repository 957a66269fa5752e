/*
 * Exposes the certification level for a verification as a localizable text resource.
 */
using TextResources;

namespace OpticheckDiagnosis.TestFramework
{
    public interface IVerificationParams
    {
        /// <summary>
        /// SILCertification.CertifiedLevel
        /// </summary>
        ITextResource SILCertification { get; }

    }
}

using System.Linq;
using System.Threading.Tasks;
using TextResources;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    /// <summary>
    /// Abstract class defining common steps for CGNumber based devices
    /// You must override the specific methods for your converter (mostly the CheckCGNumbers)
    /// 
    /// The objective of a TestStep is to manipulate a VerificationParams-Objekt of the type(s) inherited from IVerificationParams.
    /// These parameters are then eventually persisted by the calling environment
    /// Do not process the parameters of other TestSteps in a TestStep unless absolutely necessary.
    /// </summary>
    public abstract class DetermineAttributesBase<TConverter, TCom>
        where TConverter : Converter
        where TCom : IDeviceCommunicator
    {
        /// <summary>
        /// Setting the indicator that this class is using this step
        /// </summary>
        public const string DetermineAttributesGroupKey = "DetermineAttributes";

        /// <summary>
        /// group key for test step determine meter determine attribute
        /// </summary>
        public const string DET_ATTR = "DET_ATTR";

        /// <summary>
        /// Returns a Task, which represents the asynchronous operation.
        /// </summary>
        /// <param name="converter"></param>
        /// <param name="deviceCommunicator"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public virtual Task DetermineAttributes(TConverter converter, TCom deviceCommunicator, IResultCollector result)
        {
            // Without both CG numbers and a converter serial there is nothing to compare, so the
            // step fails with a required action and reports nothing else.
            if (!converter.VerificationParams.ConverterDataValid)
            {
                result.AddSubResult(converter.Environment.Translations.DecodingCGNumber, TestStatus.Failed)
                      .AddRequiredAction(converter.Environment.Translations.DecodingCGNumberFailed);
                return Task.CompletedTask;
            }

            // Both numbers are reported as information before any format check, so they appear
            // even when the format is rejected.
            result.AddSubResult(converter.Environment.Translations.DetectedCGNumber, converter.VerificationParams.CGDetected.ToTextResource(), TestStatus.None);
            result.AddSubResult(converter.Environment.Translations.ExpectedCGNumber, converter.VerificationParams.CGProduction.ToTextResource(), TestStatus.None);
            if (CheckCgNumberFormat(converter.VerificationParams.CGDetected, converter.VerificationParams.CGProduction, result))
            {
                if (CheckCGNumbers(converter.VerificationParams.CGDetected, converter.VerificationParams.CGProduction, result, converter.Environment))
                {
                    result.AddSubResult(converter.Environment.Translations.CGNumbersMatching, TestStatus.Passed);
                }
                else
                {
                    // The mismatch flag is stored in the verification data so later steps can read
                    // it; a format failure leaves it unset.
                    converter.VerificationParams.CGNumbersMismatch = true;
                    result.AddRequiredAction(converter.Environment.Translations.CGNumbersDoNotMatch);
                }
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CGNumberFormatInvalid, TestStatus.Failed);
            }

            // do not do the next step if no revision is present
            if (!string.IsNullOrEmpty(converter.VerificationParams.ElectronicRevision))
            {
                result.AddSubResult(converter.Environment.Translations.ElectronicRevision,
                                       converter.VerificationParams.ElectronicRevision,
                                       "",
                                       TestStatus.None,
                                       "="
                                       );

            }

            // This success entry is added even after a format failure or a mismatch; those
            // outcomes appear only in the entries above.
            result.AddSubResult(converter.Environment.Translations.DecodingCGNumber, converter.Name, TestStatus.Passed);

            result.AddSubResult(converter.Environment.Translations.SystemSerialNumber,
                                   converter.VerificationParams.SystemSerialNumber,
                                   "",
                                   TestStatus.None,
                                   "="
                                   );

            result.AddSubResult(converter.Environment.Translations.DecodingVNumber,
                                       converter.VerificationParams.SensorVNumber,
                                       "",
                                       TestStatus.None,
                                       "="
                                       );

            result.AddSubResult(converter.Environment.Translations.IdentifiedSensor,
                                       converter.VerificationParams.SensorName,
                                       "",
                                       TestStatus.Passed,
                                       "="
                                       );

            result.AddSubResult(converter.Environment.Translations.IdentifiedMeter,
                                       converter.VerificationParams.ProductName,
                                       "",
                                       TestStatus.Passed,
                                       "="
                                       );

            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks structure of both cgnumbers, production and detected
        /// </summary>
        /// <param name="detectedCg"></param>
        /// <param name="currentResult"></param>
        /// <returns></returns>
        protected virtual bool CheckCgNumberFormat(string detectedCg, string productionCg, IResultCollector currentResult)
        {
            // The length check must come first, since the index 0 reads below would throw on empty
            // strings; && short-circuits them.
            bool result = productionCg.Length == 10 && detectedCg.Length == 10;

            char[] valueChars = { 'C', '4', '2' };
            // Only the first character is checked here; for example "C42DCCCSDD" passes because it
            // is 10 long and starts with 'C'.
            result = result && valueChars.Contains(productionCg[0]) && valueChars.Contains(detectedCg[0]);

            return result;
        }

        /// <summary>
        /// CG-Number to check in detail. For example C42-DCCCSDDC1
        ///   at position 0: three possibility, global flag (Language CN,RU,DE usw.)
        ///                                     meter with TenalUnit
        ///                                     meter without TenalUnit
        ///   at position 5: one or more letter, describes a variant of electric
        /// </summary>
        /// <param name="detectedCg"></param>
        /// <param name="productionCg"></param>
        /// <param name="currentResult"></param>
        /// <param name="enviroment"></param>
        /// <returns></returns>
        protected abstract bool CheckCGNumbers(string detectedCg, string productionCg, IResultCollector currentResult, Environment enviroment);

        /// <summary>
        /// Check if cg feature matches, but if cg feature is not supported, returns null
        /// </summary>
        /// <param name="featureMaps"></param>
        /// <param name="detectedFeature"></param>
        /// <param name="productionFeature"></param>
        /// <returns></returns>
        protected virtual bool? CheckCGFeature(CGMap[] featureMaps, char detectedFeature, char productionFeature)
        {
            // Only the first map whose detected feature matches is used; later maps with the same
            // key are ignored.
            var dMap = featureMaps.FirstOrDefault(m => m.DetectedFeature == detectedFeature);
            // Returns null when no map covers the detected feature, so callers can tell "not
            // supported" apart from a real mismatch (false).
            return dMap?.ValidValues.Contains(productionFeature);
        }
    }
}

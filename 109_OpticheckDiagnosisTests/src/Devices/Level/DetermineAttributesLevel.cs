/*
 * Reports the identification attributes of Optiwave 15xx level converters whose order code is
 * "CGOW" followed by six characters. DetermineAttributes runs on the VerificationParams that
 * GdcIdentify filled. It reports the detected and expected order codes, then compares them
 * position by position through CheckCGNumbers. It also reports the revision, serial and V-numbers,
 * and the identified sensor and meter. When the codes differ it sets CGNumbersMismatch on the
 * converter's data.
 */
namespace OpticheckDiagnosis.Tests.Devices.Level
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Devices.Infrastructure;
    using OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TextResources;
    using Environment = OpticheckDiagnosis.Tests.Environment;

    [TestGroupAttribute(NameKey = "DetermineAttributes", CategoryNameKey = "MeterIdentification", Index = 0, TestRun = new string[] { "DET_ATTR" })]
    [CGxFCAttribute(new string[] { "^CGOW.{6}$" })]
    class DetermineAttributesLevel : DetermineAttributesBase<ConverterOptiwave15xx, IGdcDeviceCommunicator>
    {
        // The ER pattern accepts revisions such as "ER1.02.03a" or "ER1.02.03a (1-12)": three
        // dot-separated numbers and one word character, optionally followed by spaces and either
        // digits or a bracketed range.
        [TestAttribute("DET_ATTR", TestLevel.Level2)]
        [CGxFCAttribute(new string[] { "^CGOW.{6}$" })]
        [ER(new string[] { "^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$" })]
        public override Task DetermineAttributes(ConverterOptiwave15xx converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // When the converter data is not valid, only the decoding failure is reported, and
            // none of the order-code or identity sub-results appear.
            if (!converter.VerificationParams.ConverterDataValid)
            {
                result.AddSubResult(converter.Environment.Translations.DecodingCGNumber, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.DecodingCGNumberFailed);
                return Task.CompletedTask;
            }

            result.AddSubResult(converter.Environment.Translations.DetectedCGNumber, converter.VerificationParams.CGDetected.ToTextResource(), TestStatus.OK);

            result.AddSubResult(converter.Environment.Translations.ExpectedCGNumber, converter.VerificationParams.CGProduction.ToTextResource(), TestStatus.OK);

            // CheckCGNumbers reads characters 4 to 9 of both codes, so it runs only after the
            // format check has passed.
            if (CheckCgNumberFormat(converter.VerificationParams.CGDetected, converter.VerificationParams.CGProduction, result))
            {
                if (CheckCGNumbers(converter.VerificationParams.CGDetected, converter.VerificationParams.CGProduction, result, converter.Environment))
                {
                    result.AddSubResult(converter.Environment.Translations.CGNumbersMatching, TestStatus.Passed);
                }
                else
                {
                    // No failure sub-result is added here: CheckCGNumbers has already added the
                    // message for the first feature that failed.
                    converter.VerificationParams.CGNumbersMismatch = true;
                    result.AddRequiredAction(converter.Environment.Translations.CGNumbersDoNotMatch);
                }
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CGNumberFormatInvalid, TestStatus.Failed);
            }

            // The revision is shown only when the identification read filled it.
            if (!string.IsNullOrEmpty(converter.VerificationParams.ElectronicRevision))
            {
                result.AddSubResult(converter.Environment.Translations.ElectronicRevision, converter.VerificationParams.ElectronicRevision, "", TestStatus.OK, "=");
            }

            result.AddSubResult(converter.Environment.Translations.DecodingCGNumber, converter.Name, TestStatus.Passed);

            result.AddSubResult(converter.Environment.Translations.SystemSerialNumber, converter.VerificationParams.SystemSerialNumber, "", TestStatus.OK, "=");
            result.AddSubResult(converter.Environment.Translations.DecodingVNumber, converter.VerificationParams.SensorVNumber, "", TestStatus.OK, "=");
            result.AddSubResult(converter.Environment.Translations.IdentifiedSensor, converter.VerificationParams.SensorName, "", TestStatus.Passed, "=");
            result.AddSubResult(converter.Environment.Translations.IdentifiedMeter, converter.VerificationParams.ProductName, "", TestStatus.Passed, "=");
            return Task.CompletedTask;
        }

        // Checks the code features in order, from position 4 to position 9, and stops at the first
        // failure. A null result from CheckCGFeature adds that feature's "unknown" message, and
        // false adds its "not correct" message. For example, if position 5 fails, positions 6 to 9
        // are never checked and only the Feature1 message is reported.
        protected override bool CheckCGNumbers(string detectedCg, string productionCg, IResultCollector currentResult, Environment enviroment)
        {
            List<FeatureDefinition> featuresDefinition = new List<FeatureDefinition>
            {
                new FeatureDefinition(Feature0Map, detectedCg[4], productionCg[4], enviroment.Translations.Feature0IOUnknown, enviroment.Translations.Feature0IONotCorrect),
                new FeatureDefinition(Feature1Map, detectedCg[5], productionCg[5], enviroment.Translations.Feature1IOUnknown, enviroment.Translations.Feature1IONotCorrect),
                new FeatureDefinition(Feature2Map, detectedCg[6], productionCg[6], enviroment.Translations.Feature2IOUnknown, enviroment.Translations.Feature2IONotCorrect),
                new FeatureDefinition(Feature3Map, detectedCg[7], productionCg[7], enviroment.Translations.Feature3IOUnknown, enviroment.Translations.Feature3IONotCorrect),
                new FeatureDefinition(Feature4Map, detectedCg[8], productionCg[8], enviroment.Translations.Feature4IOAUnknown, enviroment.Translations.Feature4IOANotCorrect),
                new FeatureDefinition(Feature5Map, detectedCg[9], productionCg[9], enviroment.Translations.Feature5IOBUnknown, enviroment.Translations.Feature5IOBNotCorrect),
            };

            foreach (var feature in featuresDefinition)
            {
                var check = CheckCGFeature(feature.GcMap, feature.Detected, feature.Production);

                if (!check.HasValue)
                {
                    currentResult.AddSubResult(feature.IsNullMessage, TestStatus.Failed);
                    return false;
                }

                if (!check.Value)
                {
                    currentResult.AddSubResult(feature.IsFalseMessage, TestStatus.Failed);
                    return false;
                }
            }

            return true;
        }

        // Each map is handed to CheckCGFeature for one code position: Feature0Map for position 4,
        // up to Feature5Map for position 9. Here '0' appears twice as the first character, paired
        // once with '0' and once with '9'.
        private readonly CGMap[] Feature0Map = {
            new CGMap('0', new char[] {'0'}),
            new CGMap('4', new char[] {'4'}),
            new CGMap('0', new char[] {'9'})};

        private readonly CGMap[] Feature1Map = {
            new CGMap('0', new char[] {'0'}),
            new CGMap('1', new char[] {'1'}),
            new CGMap('2', new char[] {'2'})};

        private readonly CGMap[] Feature2Map = {
            new CGMap('1', new char[] {'1'}),
            new CGMap('2', new char[] {'2'}),
            new CGMap('3', new char[] {'3'})};

        private readonly CGMap[] Feature3Map = {
            new CGMap('1', new char[] {'1'}),
            new CGMap('G', new char[] {'G'})};

        // '6' is listed for position 8, but GdcIdentify sets SILIoPresent only for '2', '3' and
        // '4', so a code with '6' there is treated as having no SIL I/O.
        private readonly CGMap[] Feature4Map = {
            new CGMap('2', new char[] {'2'}),
            new CGMap('3', new char[] {'3'}),
            new CGMap('4', new char[] {'4'}),
            new CGMap('6', new char[] {'6'})};

        private readonly CGMap[] Feature5Map = {
            new CGMap('0', new char[] {'0'})};
    }
}

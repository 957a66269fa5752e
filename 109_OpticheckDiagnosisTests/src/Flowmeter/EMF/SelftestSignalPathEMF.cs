/*
 * Reports built-in diagnosis as unsupported on CG30, CG10 and CG11 converters. It adds a skipped
 * sub-result with an action telling the user to select level 2. It does no device communication,
 * so the communicator argument is not used.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF
{
    [TestGroup(NameKey = SelftestSignalPathGroupKey, CategoryNameKey = "SensorElectronics", Index = 0, TestRun = new[] { "IFC_SelftestSignalPath" })]
    [SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
    class SelftestSignalPathEMF
    {
        public const string SelftestSignalPathGroupKey = "SELFTEST_SENSOR_ELECTRONICS";
        [Test("IFC_SelftestSignalPath", TestLevel.Level3), SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public virtual Task CheckBuiltInDiagnosis(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The skipped status, rather than fail, keeps this from counting as a fault.
            result.AddSubResult(converter.Environment.Translations.BUILT_IN_DIAGNOSIS_NOT_SUPPORTED, TestStatus.Skipped).
                AddRequiredAction(converter.Environment.Translations.BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2);

            // Nothing is awaited, so the method is not async and returns an already completed
            // task. It is virtual, so a subclass can replace it.
            return Task.CompletedTask;
        }
    }
}

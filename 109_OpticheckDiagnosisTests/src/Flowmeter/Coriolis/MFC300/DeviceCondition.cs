/*
 * Registers a CG32 sensor-electronics group whose run list holds only the DEV_COND test. That
 * test's method writes nothing to the result collector and completes at once. Its part in a run
 * lies in its Test attribute, which names MFC_05 and MFC_53 as dependent tests and sets
 * ReportSuccessfulDependentTestResults.
 */
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    [TestGroup(NameKey = DeviceConditionGroupKey, CategoryNameKey = CategoryTranslationKeys.SensorElectronics, Index = 0, TestRun = new string[] { DEV_CONDITION })]
    [SupportedCG(CGRegex.CG32)]
    internal class DeviceCondition : DeviceConditionCoriolis
    {
        public const string DeviceConditionGroupKey = "DeviceCondition";
        // Used by both the group's TestRun array and the Test attribute, so the two always name
        // the same test.
        private const string DEV_CONDITION = "DEV_COND";

        [Test(DEV_CONDITION, DependentTests = new string[] { MFC_05, MFC_53 }, ReportSuccessfulDependentTestResults = true)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public Task PrintDeviceCondition(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            return Task.CompletedTask;
        }
    }
}

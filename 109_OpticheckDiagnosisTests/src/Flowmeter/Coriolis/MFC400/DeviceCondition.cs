/*
 * Defines the MFC400 device-condition group for CG33 with a single test, DEV_COND. Its method does
 * no device work itself. Its attribute names MFC_05 and MFC_52 as dependent tests and asks that
 * their successful results are reported too.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    [TestGroup(NameKey = DeviceConditionGroupKey, CategoryNameKey = "SensorElectronics", Index = 0, TestRun = new[] { DEV_CONDITION })]
    [SupportedCG(ConverterCG.CG33)]
    class DeviceCondition : DeviceConditionCoriolis
    {
        public const string DeviceConditionGroupKey = @"DeviceCondition";
        // The same key names the group's run-list entry and the test attribute below, so the two
        // stay matched.
        private const string DEV_CONDITION = @"DEV_COND";

        [Test(DEV_CONDITION, TestLevel.Execution, DependentTests = new[] { "MFC_05", "MFC_52" }, ReportSuccessfulDependentTestResults = true )]
        [SupportedCG(ConverterCG.CG33)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public Task PrintDeviceCondition(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Completes at once, without reading the device or adding any sub-result to the
            // collector.
            return Task.CompletedTask;
        }

    }
}

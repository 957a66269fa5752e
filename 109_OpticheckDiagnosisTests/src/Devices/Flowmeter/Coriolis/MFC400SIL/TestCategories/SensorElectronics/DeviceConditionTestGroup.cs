/*
 * Declares the device condition group in the sensor electronics category for converters matching
 * ^CG43 plus six characters. CheckSECpu decides pass or fail from events already held in the
 * converter's NE107StatusInfo and makes no device call. PrintDeviceCondition does no work of its
 * own beyond its attribute settings. Neither method awaits anything, so both return completed
 * tasks.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using NE107.Lib.Payload.Components;

using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400SIL.TestCategories.SensorElectronics
{
    [TestGroup(NameKey = DeviceConditionGroupKey, CategoryNameKey = Infrastructure.Converter.SensorElectronicsCatKey, Index = 0, TestRun = new string[] { "MFC_57", "DEV_COND" })]
    [CGxFC("^CG43.{6}$")]
    internal class DeviceConditionTestGroup : DeviceConditionCoriolis
    {
        public const string DeviceConditionGroupKey = "DeviceCondition";

        private const string DEV_CONDITION = "DEV_COND";

        [Test("MFC_57", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public Task CheckSECpu(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // When the status info was never set, the test records a not-initialized failure
            // instead of reaching the event lookups below.
            if (converter.NE107StatusInfo == null)
            {
                result.AddSubResult(converter.Environment.Translations.SensorElectronicsCPU, converter.Environment.Translations.NE107StatusInfo_NotInitialized, TestStatus.Failed);
                return Task.CompletedTask;
            }

            // The test fails if GetRaisedEvents(30, true) holds Id 21, or if GetRaisedEvents(29,
            // true) holds Id 26 or 28. For example, Id 27 alone under 29 passes.
            if (converter.NE107StatusInfo.GetRaisedEvents(30, true).Any(ev => ev.Id == 21)
                || converter.NE107StatusInfo.GetRaisedEvents(29, true).Any(ev => ev.Id == 26 || ev.Id == 28))
            {
                result.AddSubResult(converter.Environment.Translations.SensorElectronicsCPU, TestStatus.Failed)
                    .AddRequiredAction(converter.Environment.Translations.SensorElectronicsCPUFailure);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorElectronicsCPU, TestStatus.Passed);
            }

            return Task.CompletedTask;
        }

        // Adds no sub-result and completes at once. What this test contributes is what its
        // attribute declares: MFC_05 and MFC_52 as dependent tests, with
        // ReportSuccessfulDependentTestResults set.
        [Test("DEV_COND", TestLevel.Level2, DependentTests = new string[] { "MFC_05", "MFC_52" },
              ReportSuccessfulDependentTestResults = true)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public Task PrintDeviceCondition(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return Task.CompletedTask;
        }
    }
}

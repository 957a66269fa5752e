/*
 * Adds a sensor-electronics CPU check and a device condition entry for CG43 converters. The CPU
 * check reads no device object: it queries the NE107 status info already held by the converter and
 * adds a failed sub-result when certain event ids are raised. The condition entry has an empty
 * body and contributes only through its Test attribute.
 */
using GenericHelpers;
using HMI.Base.Communication;
using NE107.Lib.Payload.Components;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Linq;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    [SupportedCG("^CG43.{6}$")]
    [TestGroup(NameKey = DeviceConditionGroupKey, CategoryNameKey = Category.SensorElectronics, Index = 0, TestRun = new[] { MFC_57, DEV_CONDITION })]
    class DeviceCondition : DeviceConditionCoriolis
    {
        public const string DeviceConditionGroupKey = "DeviceCondition";

        // DEV_COND is the id used both in TestRun and in the Test attribute of
        // PrintDeviceCondition, so the two must stay equal.
        private const string DEV_CONDITION = "DEV_COND";

        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG43.{6}$")]
        [Test(MFC_57, TestLevel.Interactive)]
        public Task CheckSECpu(
            ConverterFlowmeter converter,
            IDeviceCommunicator deviceCommunicator,
            IResultCollector result)
        {
            // The null check comes first because the event queries below dereference
            // NE107StatusInfo.
            if (converter.NE107StatusInfo == null)
            {
                result.AddSubResult(converter.Environment.Translations.SensorElectronicsCPU,
                    converter.Environment.Translations.NE107StatusInfo_NotInitialized, TestStatus.Failed);
                return Task.CompletedTask;
            }

            // The check fails when the events returned for 30 include Id 21, or those for 29
            // include Id 26 or 28. Every other case, including no raised events, is DoneOk.
            if (converter.NE107StatusInfo.GetRaisedEvents(30, true).Any(ev => ev.Id == 21) ||
                converter.NE107StatusInfo.GetRaisedEvents(29, true).Any(ev => ev.Id == 26 || ev.Id == 28)
            )
            {
                result.AddSubResult(converter.Environment.Translations.SensorElectronicsCPU,
                        TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SensorElectronicsCPUFailure);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorElectronicsCPU, TestStatus.DoneOk);
            }

            return Task.CompletedTask;
        }

        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG43.{6}$")]
        [Test(DEV_CONDITION, TestLevel.Interactive, DependentTests = new[] { MFC_05, MFC_52 }, ReportSuccessfulDependentTestResults = true)]
        public Task PrintDeviceCondition(
            ConverterFlowmeter converter,
            IDeviceCommunicator deviceCommunicator,
            IResultCollector result)
        { return Task.CompletedTask; }

    }
}

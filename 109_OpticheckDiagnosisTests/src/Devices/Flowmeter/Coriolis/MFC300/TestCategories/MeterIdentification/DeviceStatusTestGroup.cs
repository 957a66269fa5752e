/*
 * Defines the meter-identification test group for MFC300 converters. The attributes give the
 * group's name and category keys, the run order of its tests, and the converter-code and revision
 * patterns a device must match. CheckDeviceStatus passes MFC300-specific status definitions to the
 * inherited CheckCustomDeviceStatus. MFC_53 reads the SE long status word and reports the
 * resonance state from a single bit.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Utils;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC300.TestCategories.MeterIdentification
{
    /// <summary>
    /// TestRun lists test names in the order they are run. The CGxFC pattern admits "CG32" followed
    /// by exactly six more characters, so ten characters in all.
    /// </summary>
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1,
        TestRun = new[]
        {
            "CheckDeviceStatus", "CheckConverterTemperature", "MFC_05", "MFC_53"
        })]
    [CGxFC(@"^CG32.{6}$")]
    internal class DeviceStatusTestGroup : DeviceStatusCoriolis
    {
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";

        [Test("CheckDeviceStatus", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDeviceStatus(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var deviceStatusDefiinitons = new DeviceStatusDefinitionMFC300();
            await CheckCustomDeviceStatus(converter, deviceCommunicator, result, deviceStatusDefiinitons);
        }

        // Declared to depend on MFC_05; with ReportSuccessfulResult false, a pass is not shown in
        // the report.
        [Test("MFC_53", TestLevel.Level2, DependentTests = new[] { "MFC_05" }, ReportSuccessfulResult = false)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckActualSystemMeasurementMode(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A read failure is recorded as Failed with a communication-error text, and no bit is
            // evaluated.
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Bit 17 is mask 0x20000; for example, commands = 0x00020000 takes this branch. The
            // failure goes into a new result group with a required action, while a pass is added
            // directly to result.
            if ((commands & (1 << 17)) == (1 << 17))
            {
                var resultGroup = result.AddResultGroup(converter.Environment.Translations.CheckDeviceStatus);
                resultGroup.AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.SensorIsNotInResonance);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, TestStatus.Passed);
        }
    }
}

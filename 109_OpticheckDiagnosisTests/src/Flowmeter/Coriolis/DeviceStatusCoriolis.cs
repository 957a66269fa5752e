/*
 * Defines the Coriolis system-state test, which reads one 32-bit state value from the device and
 * records whether the converter is measuring.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    internal abstract class DeviceStatusCoriolis : DeviceStatusFlowmeter
    {
        /// <summary>
        /// Marked so a successful result is not reported; the regex attributes match device codes
        /// of CG43, CG33 or CG32 followed by exactly six characters.
        /// </summary>
        [Test("MFC_05", TestLevel.Level2, ReportSuccessfulResult = false)]
        [CGxFC("^CG43.{6}$","^CG33.{6}$","^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task SystemStateMeasurement(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var communicationSuccessfull = await deviceCommunicator.ReadUInt32(converter.SystemState);
            if (!communicationSuccessfull.Item1)
            {
                result.AddSubResult(converter.Environment.Translations.SystemState, converter.Environment.Translations.CommunicationError, TestStatus.Incomplete);
                return;
            }
            var systemState = communicationSuccessfull.Item2;
            // Only state 3 counts as measuring; any other value adds an Incomplete result with a
            // required action and calls AbortVerification, whereas a failed read only records
            // Incomplete and returns.
            if (systemState != 3)
            {
                result.AddResultGroup(converter.Environment.Translations.CheckDeviceStatus).AddSubResult(converter.Environment.Translations.SystemState, TestStatus.Incomplete)
                    .AddRequiredAction(converter.Environment.Translations.SystemNotMeasuring)
                    .AbortVerification();
            }
            else
                result.AddSubResult(converter.Environment.Translations.SystemState, converter.Environment.Translations.Measuring, TestStatus.OK);
        }
    }
}

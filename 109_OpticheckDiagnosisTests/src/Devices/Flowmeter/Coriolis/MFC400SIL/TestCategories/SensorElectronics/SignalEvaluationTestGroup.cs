/*
 * Runs the signal-evaluation checks on a converter's sensor electronics. Each check reads one
 * device object through the communicator and compares the value with a fixed tolerance band. It
 * then records one sub-result per check: passed, failed with a required action, or failed with a
 * communication error. The channel A and B checks differ: they wrap their reading between two
 * calls to SwitchChannelTestMode. Each of those calls writes several settings, broadcasts a warm
 * start and waits 5 s, so one of these checks takes at least 10 s. The channel checks read float
 * pairs from ADCChannels at offsets 0/4 (A), 8/12 (B), 16/20 (C) and 24/28 (D).
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using TextResources;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Communication.Gdc;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400SIL.TestCategories.SensorElectronics
{
    [TestGroup(NameKey = SignalEvaluationGroupKey, CategoryNameKey = "SensorElectronics", Index = 1,
        TestRun = new[]
        {
            "MFC_21", "MFC_58", "MFC_39", "MFC_41", "MFC_44", "MFC_61", "MFC_26", "MFC_27", "MFC_29", "MFC_30", "MFC_59",
            "MFC_60"
        })]
    [CGxFC("^CG43.{6}$")]
    internal class SignalEvaluationTestGroup : SignalEvaluationMFC400Common
    {
        // Used as the group's NameKey in the TestGroup attribute above, so the group name and this
        // constant stay in step.
        public const string SignalEvaluationGroupKey = "SignalEvaluation";

        [Test("MFC_21", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckExShutdown(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A failed transaction and a value that can't be read as UInt16 are treated alike, as
            // a communication error.
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.CoreStatus2);
            if (!transactionResult.IsSuccess || !transactionResult.GetUInt16(out var coreStatus))
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Tests bit 13 (8192 = 0x2000) alone. For example, a status of 0x2004 has the bit set
            // and fails, while 0x0004 passes.
            if ((coreStatus & 8192) == 8192)
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, TestStatus.Failed)
                    .AddRequiredAction(converter.Environment.Translations.ExShutdownPresent);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.CheckExShutdown, TestStatus.Passed);
        }

        [Test("MFC_29", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckReferenceCAmplitudeAndPhase(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Both floats come from one read of ADCChannels. If either extraction fails, no
            // partial result is judged.
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.ADCChannels);
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(16, out var uRefCR) ||
                !transactionResult.GetFloat(20, out var uRefCI))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // The magnitude of the complex pair. For example, R = 0.99 and I = 0.05 give
            // sqrt(0.9801 + 0.0025) ≈ 0.991, with a phase of about 2.89°, so the check passes.
            var amplitude = Math.Sqrt(uRefCR * uRefCR + uRefCI * uRefCI);
            // Atan2 of I and R gives the phase over the full ±180°, so a negative real part is
            // told apart from a positive one. When both parts are 0 the phase is 0 and the
            // amplitude check fails.
            var phase = Math.Atan2(uRefCI, uRefCR) * 180 / Math.PI;

            // "0.##" drops trailing zeros, so the values above show as "0.99; 2.89". Both numbers
            // go into one string, with the degree unit added once after it.
            var displayValue = string.Format("{0:0.##}; {1:0.##}", amplitude, phase);

            // The bounds themselves pass: an amplitude of exactly 0.95 or 1.05, or a phase of
            // exactly ±5°, is accepted. Any of the four limits alone is enough to fail.
            if (amplitude > 1.05f || amplitude < 0.95f || phase > 5 || phase < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC,
                        displayValue, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.ReferenceSignalC,
                displayValue, "°", TestStatus.Passed, "=");
        }

        [Test("MFC_30", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckReferenceDAmplitudeAndPhase(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Same flow as channel C, but with the pair at offsets 24 and 28 of the same
            // ADCChannels object.
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.ADCChannels);
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(24, out var uRefDR) ||
                !transactionResult.GetFloat(28, out var uRefDI))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            var amplitude = Math.Sqrt(uRefDR * uRefDR + uRefDI * uRefDI);
            // Phase in degrees from the full-circle arctangent, with the same tolerance as channel
            // C.
            var phase = Math.Atan2(uRefDI, uRefDR) * 180 / Math.PI;

            var displayValue = string.Format("{0:0.##}; {1:0.##}", amplitude, phase);

            if (amplitude > 1.05f || amplitude < 0.95f || phase > 5 || phase < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD,
                        displayValue, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.ReferenceSignalD,
                displayValue, "°", TestStatus.Passed, "=");
        }

        [Test("MFC_58", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDriveCurrentDC(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The drive current is the float at offset 64 of SEDiagStruct2.
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(64, out var iDrive))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentDC,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Passes only within ±0.01 A, bounds included. For example, 0.012 A fails and -0.008 A
            // passes.
            if (iDrive > 0.01f || iDrive < -0.01f)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentDC,
                        iDrive, "A", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.DriveCurrentDCOutOfRange);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.DriveCurrentDC,
                iDrive, "A", TestStatus.Passed, "=");
        }

        [Test("MFC_59", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckRefCVoltageDC(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // ReadFloat returns the success flag and the value together. The value is used only
            // after the flag is checked.
            var (success, uRefCDc) = await deviceCommunicator.ReadFloat(converter.RefCVoltageDC);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.RefCVoltageDC,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Accepted band is ±0.05 V, bounds included.
            if (uRefCDc > 0.05f || uRefCDc < -0.05f)
            {
                result.AddSubResult(converter.Environment.Translations.RefCVoltageDC,
                        uRefCDc, "V", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.RefCVoltageDCOutOfRange);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.RefCVoltageDC,
                uRefCDc, "V", TestStatus.Passed, "=");
        }

        [Test("MFC_60", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckRefDVoltageDC(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Same check as RefCVoltageDC, applied to the channel D reference.
            var (success, uRefDDc) = await deviceCommunicator.ReadFloat(converter.RefDVoltageDC);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.RefDVoltageDC,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Same ±0.05 V band, bounds included.
            if (uRefDDc > 0.05f || uRefDDc < -0.05f)
            {
                result.AddSubResult(converter.Environment.Translations.RefDVoltageDC,
                        uRefDDc, "V", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.RefDVoltageDCOutOfRange);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.RefDVoltageDC,
                uRefDDc, "V", TestStatus.Passed, "=");
        }

        [Test("MFC_61", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDiagRefResistor(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The value is judged as a plain number with no unit attached to the sub-result.
            var (success, resistorValue) = await deviceCommunicator.ReadFloat(converter.DiagRefResistor);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.DiagRefResistor,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Accepted band is 0.9 to 1.1, bounds included.
            if (resistorValue > 1.1f || resistorValue < 0.9f)
            {
                // "F5" shows five decimals, so 1.00012 appears as "1.00012" and 1 as "1.00000".
                result.AddSubResult(converter.Environment.Translations.DiagRefResistor,
                        resistorValue.ToString("F5"), "", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.DiagRefResistorOutOfRange);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.DiagRefResistor,
                resistorValue.ToString("F5"), "", TestStatus.Passed, "=");
        }

        [Test("MFC_26", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task ChannelAReferenceSignal(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // If switching on fails, SwitchChannelTestMode has already recorded a Skipped or
            // Failed sub-result, so this check only returns.
            var testModeOn = await SwitchChannelTestMode(converter, deviceCommunicator, true,
                converter.Environment.Translations.ReferenceSignalA, result);
            if (!testModeOn)
            {
                return;
            }

            // Only read after test mode is confirmed on. This reading depends on the device
            // running with the check settings written by SwitchChannelTestModeOn.
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.ADCChannels);
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(0, out var uRefAR) ||
                !transactionResult.GetFloat(4, out var uRefAI))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalA,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                // Test mode is switched off even when the read fails. Otherwise the device would
                // keep the check-mode settings and the shortened check interval.
                await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalA, result);
                return;
            }

            // Only the amplitude is judged for channel A; its phase is not computed. The "°" unit
            // is still attached as in the channel C and D results.
            var amplitude = Math.Sqrt(uRefAR * uRefAR + uRefAI * uRefAI);
            var displayValue = string.Format("{0:0.##}", amplitude);

            if (amplitude > 1.05f || amplitude < 0.95f)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalA,
                        displayValue, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalA,
                    displayValue, "°", TestStatus.Passed, "=");
            }

            // The switch-off result is not checked here. A failed switch-off adds its own
            // ReferenceSignals failure sub-result inside SwitchChannelTestMode.
            await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalA, result);
        }

        [Test("MFC_27", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task ChannelBReferenceSignal(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var testModeOn = await SwitchChannelTestMode(converter, deviceCommunicator, true,
                converter.Environment.Translations.ReferenceSignalB, result);
            if (!testModeOn)
            {
                return;
            }

            // Same sequence as channel A, with the pair at offsets 8 and 12.
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.ADCChannels);
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(8, out var uRefBR) ||
                !transactionResult.GetFloat(12, out var uRefBI))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalB,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalB, result);
                return;
            }

            // Amplitude only, judged against the same 0.95 to 1.05 band as the other channels.
            var amplitude = Math.Sqrt(uRefBR * uRefBR + uRefBI * uRefBI);
            var displayValue = string.Format("{0:0.##}", amplitude);

            if (amplitude > 1.05f || amplitude < 0.95f)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalB,
                        displayValue, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalB,
                    displayValue, "°", TestStatus.Passed, "=");
            }

            // Restores normal operation whatever the outcome of the amplitude check.
            await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalB, result);
        }

        // Returns true only when the requested switch (on or off) succeeded. Every failure path
        // records a sub-result before returning false, so callers only need to stop. The BLE check
        // runs for both directions: over BLE, nothing is written, and the check is marked Skipped
        // under channelText.
        private async Task<bool> SwitchChannelTestMode(ConverterFlowmeter converter,
            IGdcDeviceCommunicator deviceCommunicator, bool testModeOn, ITextResource channelText, IResultCollector result)
        {
            // Devices without a BleConnection object skip the BLE check and go straight to the
            // switch.
            if (converter.BleConnection != null)
            {
                var (success, bleConnectionOn) =
                    await deviceCommunicator.ReadUInt8(converter.BleConnection);
                // Any non-zero value counts as an active BLE connection.
                if (bleConnectionOn != 0)
                {
                    result.AddSubResult(channelText,
                        converter.Environment.Translations.ReferenceSignalTestNotSupportedOverBLE,
                        TestStatus.Skipped);
                    return false;
                }
            }

            if (testModeOn)
            {
                var switchOn = await SwitchChannelTestModeOn(converter, deviceCommunicator);

                if (switchOn)
                {
                    return true;
                }

                // The failure is recorded under the shared ReferenceSignals text rather than
                // channelText.
                result.AddSubResult(converter.Environment.Translations.ReferenceSignals,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);

                // A partial switch-on may have written some settings, so a switch-off is attempted
                // to restore them. Its own result is ignored because the failure is already
                // recorded.
                await SwitchChannelTestModeOff(converter, deviceCommunicator);
                return false;
            }

            var isOff = await SwitchChannelTestModeOff(converter, deviceCommunicator);
            if (!isOff)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignals,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return false;
            }

            return true;
        }

        // Writes the three check-mode settings in order, each only if the previous write
        // succeeded. It then warm-starts the device and waits 5 s in every case, so the device
        // restarts with whatever was written even after a failed write.
        private async Task<bool> SwitchChannelTestModeOn(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator)
        {
            const byte isInCheckMode = 1;
            // The interval used by SwitchChannelTestModeOff, 390625, is 25 times this value.
            const uint reducedCheckInterval = 15625;

            var turnOnSucceded = await deviceCommunicator.WriteUInt8(converter.SEProductionMode, isInCheckMode);
            if (turnOnSucceded)
            {
                turnOnSucceded = await deviceCommunicator.WriteUInt8(converter.GainCheckMode, isInCheckMode);
            }

            if (turnOnSucceded)
            {
                turnOnSucceded = await deviceCommunicator.WriteUInt32(converter.CheckInterval, reducedCheckInterval);
            }

            // The broadcast's outcome does not affect the returned flag. Only the three writes
            // decide it.
            await deviceCommunicator.Broadcast(new GdcBroadcastRequest(BroadcastMessageType.Warmstart));

            // Fixed 5 s pause after the warm start before the caller goes on to read or write.
            await Task.Delay(5000);

            return turnOnSucceded;
        }

        // Undoes SwitchChannelTestModeOn in reverse order: the interval first, then production
        // mode, then gain check mode. Each write runs only if the previous one succeeded.
        private async Task<bool> SwitchChannelTestModeOff(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator)
        {
            const byte isInCheckMode = 0;
            const uint checkInterval = 390625;

            // Writes the interval value used outside check mode.
            var resetSuccess = await deviceCommunicator.WriteUInt32(converter.CheckInterval, checkInterval);
            if (resetSuccess)
            {
                resetSuccess = await deviceCommunicator.WriteUInt8(converter.SEProductionMode, isInCheckMode);
            }

            if (resetSuccess)
            {
                resetSuccess = await deviceCommunicator.WriteUInt8(converter.GainCheckMode, isInCheckMode);
            }

            // As when switching on, the warm start and 5 s wait happen even if a write failed, so
            // the returned flag is the only sign of a partial reset.
            await deviceCommunicator.Broadcast(new GdcBroadcastRequest(BroadcastMessageType.Warmstart));
            await Task.Delay(5000);

            return resetSuccess;
        }
    }
}

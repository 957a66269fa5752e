/*
 * Declares the signal evaluation test group for CG43 devices with its run order. Most checks read
 * one value from the device. If the read fails, they record SystemError with a communication error
 * and return; otherwise they grade the value against a fixed window. An out-of-window value gets
 * SystemError plus a required action, and a pass is recorded as OKNotAttained. The reference
 * signal checks turn a real and imaginary pair into amplitude and phase. Channels A and B must
 * enter a test mode through SwitchChannelTestMode before reading and leave it afterwards, while C
 * and D are read directly.
 */
using System;
using System.Threading.Tasks;
using Opticheck.TestFramework;
using OpticheckDiagnosis.Tests.Flowmeter.Converter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    [TestGroup(NameKey = SignalEvaluationGroupKey, CategoryNameKey = TestGroup.SensorElectronics, Index = 1, TestRun = new [] {sMFC_21, sMFC_58, sMFC_39, sMFC_41, sMFC_44, sMFC_61, sMFC_26, sMFC_27, sMFC_29, sMFC_30, sMFC_59, sMFC_60})]
    [SupportedCG(new[] { "^CG43.{6}$" })]
    internal class SignalEvaluation : SignalEvaluationMFC400Common
    {
        public const string SignalEvaluationGroupKey = "SignalEvaluation";

        [Test(sMFC_21, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckExShutdown(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Reads the core status word. A failed read, or a value that cannot be taken as a
            // ushort, counts as a communication error.
            var sed = await deviceCommunicator.ReadObject(converter.CoreStatus2, null);
            if (!sed.IsSuccess || !sed.GetUShort(out ushort status))
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            // Only this one bit is tested, and the other bits are ignored, so 0x2004 counts as
            // active and 0x1FFF does not.
            bool sutdownActive = (status & 0x2000) == 0x2000;
            if (sutdownActive)
            {
                // An active shutdown still scores OK, but it adds the required action so the
                // report names it. An inactive one scores OKNotAttained.
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, TestStatus.OK).AddRequiredAction(converter.Environment.Translations.ExShutdownPresent);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_29, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckReferenceCAmplitudeAndPhase(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var adcChannel = await deviceCommunicator.ReadObject(converter.ADCChannels);
            // Reference C is the real and imaginary float pair at offsets 16 and 20 of the ADC
            // channel object. Failure of the read or of either float aborts with a communication
            // error.
            if (!adcChannel.IsSuccess || !adcChannel.GetFloat(16, out float re) || !adcChannel.GetFloat(20, out float im))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            double amplitude = Math.Sqrt(re * re + im * im);
            // Atan2(im, re) covers the full ±180°, so a signal with a negative real part keeps its
            // own phase. If re is 0, the result is ±90°, which falls outside the
            // limit. Example: re 1, im 0.05 gives amplitude 1.0012 and phase 2.86°.
            double phi = Math.Atan2(im, re) * 180 / Math.PI;
            // Both values are rounded to at most two decimals and joined by a semicolon. For
            // example, amplitude 1.0012 and phase 2.86 become "1; 2.86", which is reported with
            // the Degree unit.
            string valueText = $"{amplitude:0.##}; {phi:0.##}";
            // The window is amplitude 0.95 to 1.05 and phase -5° to 5°, limits included, and
            // either value outside it fails. For example, amplitude 1.06 with phase 0 fails, and
            // amplitude 1.0 with phase 5.5 also fails.
            if (amplitude > 1.05f || amplitude < 0.95f || phi > 5 || phi < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, valueText, Degree, TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, valueText, Degree, TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_30, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckReferenceDAmplitudeAndPhase(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var adcChannel = await deviceCommunicator.ReadObject(converter.ADCChannels);
            // Reference D uses the same math and window as C, reading its pair at offsets 24 and
            // 28.
            if (!adcChannel.IsSuccess || !adcChannel.GetFloat(24, out float re) || !adcChannel.GetFloat(28, out float im))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            double amplitude = Math.Sqrt(re * re + im * im);
            double phi = Math.Atan2(im, re) * 180 / Math.PI;
            string valueText = $"{amplitude:0.##}; {phi:0.##}";
            if (amplitude > 1.05f || amplitude < 0.95f || phi > 5 || phi < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, valueText, Degree, TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, valueText, Degree, TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_58, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckDriveCurrentDC(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var sed = await deviceCommunicator.ReadObject(converter.SEDiagStruct2, null);
            // The drive current DC component is the float at offset 64 of the same diagnostics
            // structure the sensor offset checks use.
            if (!sed.IsSuccess || !sed.GetFloat(64, out float dc))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentDC, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            // The window is ±0.01 A with limits included: 0.008 passes, while 0.011 or -0.02 fails
            // with the drive current DC action.
            if (dc > 0.01f || dc < -0.01f)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentDC, dc, "A", TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.DriveCurrentDCOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentDC, dc, "A", TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_59, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckRefCVoltageDC(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // ReadFloat returns a success flag and the value as a tuple. When the flag is false,
            // the value is never graded.
            var (success, dc) = await deviceCommunicator.ReadFloat(converter.RefCVoltageDC);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.RefCVoltageDC, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            // The window is ±0.05 V with limits included. For example, -0.04 passes, while 0.06
            // fails and adds the reference C DC action.
            if (dc > 0.05f || dc < -0.05f)
            {
                result.AddSubResult(converter.Environment.Translations.RefCVoltageDC, dc, "V", TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.RefCVoltageDCOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.RefCVoltageDC, dc, "V", TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_60, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckRefDVoltageDC(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Same steps and window as the reference C check, using the reference D parameter and
            // action text.
            var (success, dc) = await deviceCommunicator.ReadFloat(converter.RefDVoltageDC);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.RefDVoltageDC, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            if (dc > 0.05f || dc < -0.05f)
            {
                result.AddSubResult(converter.Environment.Translations.RefDVoltageDC, dc, "V", TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.RefDVoltageDCOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.RefDVoltageDC, dc, "V", TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_61, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckDiagRefResistor(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (success, resistor) = await deviceCommunicator.ReadFloat(converter.DiagRefResistor);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.DiagRefResistor, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            // The window is 0.9 to 1.1 with limits included and no unit. For example, 1.05 passes
            // and 1.12 fails.
            if (resistor > 1.1f || resistor < 0.9f)
            {
                // The value is shown with five decimals and an empty unit string, so 1.05 is shown
                // as "1.05000".
                result.AddSubResult(converter.Environment.Translations.DiagRefResistor, resistor.ToString("F5"), "",
                    TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.DiagRefResistorOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DiagRefResistor, resistor.ToString("F5"), "", TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_26, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task ChannelAReferenceSignal(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Test mode must be active before the ADC read. If the helper returns false, it has
            // already recorded the sub-result (NotSupported or a communication error), so the
            // check only returns.
            bool channelAActive = await SwitchChannelTestMode(converter, deviceCommunicator, true, converter.Environment.Translations.ReferenceSignalA, result);
            if (!channelAActive)
            {
                return;
            }

            var adcChannel = await deviceCommunicator.ReadObject(converter.ADCChannels);
            // The reference A pair is at offsets 0 and 4. The amplitude and phase window below is
            // the same as for C and D.
            if (!adcChannel.IsSuccess || !adcChannel.GetFloat(0, out float re) || !adcChannel.GetFloat(4, out float im))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalA, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                // Leaves test mode before returning even when the read fails, so every path that
                // entered the mode also tries to leave it.
                await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalA, result);
                return;
            }
            double amplitude = Math.Sqrt(re * re + im * im);
            double phi = Math.Atan2(im, re) * 180 / Math.PI;
            string valueText = $"{amplitude:0.##}; {phi:0.##}";
            if (amplitude > 1.05f || amplitude < 0.95f || phi > 5 || phi < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalA, valueText, Degree, TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalA, valueText, Degree, TestStatus.OKNotAttained);
            }

            // Switching off runs after grading. If it fails, it adds its own communication error
            // sub-result, but the grade already recorded stays.
            await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalA, result);
        }

        [Test(sMFC_27, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task ChannelBReferenceSignal(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Channel B follows channel A exactly, with the same enter, read, grade and leave
            // order, using the pair at offsets 8 and 12.
            bool channelBActive = await SwitchChannelTestMode(converter, deviceCommunicator, true, converter.Environment.Translations.ReferenceSignalB, result);
            if (!channelBActive)
            {
                return;
            }

            var adcChannel = await deviceCommunicator.ReadObject(converter.ADCChannels);
            if (!adcChannel.IsSuccess || !adcChannel.GetFloat(8, out float re) || !adcChannel.GetFloat(12, out float im))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalB, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalB, result);
                return;
            }
            double amplitude = Math.Sqrt(re * re + im * im);
            double phi = Math.Atan2(im, re) * 180 / Math.PI;
            string valueText = $"{amplitude:0.##}; {phi:0.##}";
            if (amplitude > 1.05f || amplitude < 0.95f || phi > 5 || phi < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalB, valueText, Degree, TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalB, valueText, Degree, TestStatus.OKNotAttained);
            }

            // As for A, this final switch-off runs on the success path after the grade is
            // recorded.
            await SwitchChannelTestMode(converter, deviceCommunicator, false, converter.Environment.Translations.ReferenceSignalB, result);
        }
        
        // Enters or leaves channel test mode, records any problem in result, and returns whether
        // the caller may go on. When the converter defines a BLE connection parameter, a nonzero
        // byte read from it stops here with NotSupported under the channel's own text, before any
        // write. This test runs for both switching on and switching off.
        async Task<bool> SwitchChannelTestMode(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, bool testModeOn, TextResources.ITextResource channelText, IResultCollector result)
        {
            if (converter.BleConnection != null)
            {
                var bleConnection = await deviceCommunicator.ReadByte(converter.BleConnection);
                if (bleConnection.value != 0)
                {
                    result.AddSubResult(channelText, converter.Environment.Translations.ReferenceSignalTestNotSupportedOverBLE, TestStatus.NotSupported);
                    return false;
                }
            }
            if (testModeOn)
            {
                bool on = await SwitchChannelTestModeOn(converter, deviceCommunicator);
                if (!on)
                {
                    // A failed switch-on is reported under the shared ReferenceSignals text, not
                    // the channel's. Switch-off is then attempted to undo any writes that did
                    // succeed, and false is returned whatever switching off yields.
                    result.AddSubResult(converter.Environment.Translations.ReferenceSignals, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                    var off = await SwitchChannelTestModeOff(converter, deviceCommunicator);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // When switching off, the return value is that of SwitchChannelTestModeOff, with a
                // communication error added if it fails.
                var off = await SwitchChannelTestModeOff(converter, deviceCommunicator);
                if (!off)
                {
                    result.AddSubResult(converter.Environment.Translations.ReferenceSignals, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                }

                return off;
            }
        }

        // Writes three settings in order, SEProductionMode 1, GainCheckMode 1 and CheckInterval
        // 15625, and skips the later writes after the first one fails.
        async Task<bool> SwitchChannelTestModeOn(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator)
        {
            bool turnOnSucceded = await deviceCommunicator.WriteByte(converter.SEProductionMode, 1);
            if (turnOnSucceded)
            {
                turnOnSucceded = await deviceCommunicator.WriteByte(converter.GainCheckMode, 1);
            }
            if (turnOnSucceded)
            {
                turnOnSucceded = await deviceCommunicator.WriteUInt(converter.CheckInterval, 15625);
            }
            // The reinitialize broadcast and the five-second wait run even after a failed write.
            // As a result, each switch takes at least five seconds, and a channel A or B check
            // that enters and leaves the mode waits at least ten.
            await deviceCommunicator.Broadcast(new GdcBroadcastRequest(BroadcastMessageType.Reinitialize));
            await Task.Delay(5000);
            return turnOnSucceded;
        }


        // Restores CheckInterval to 390625 first, then sets both mode bytes back to 0, again
        // stopping after the first failed write. It then broadcasts reinitialize and waits five
        // seconds regardless of the outcome.
        async Task<bool> SwitchChannelTestModeOff(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator)
        {
            bool resetSuccess = await deviceCommunicator.WriteUInt(converter.CheckInterval, 390625);
            if (resetSuccess)
            {
                resetSuccess = await deviceCommunicator.WriteByte(converter.SEProductionMode, 0);
            }
            if (resetSuccess)
            {
                resetSuccess = await deviceCommunicator.WriteByte(converter.GainCheckMode, 0);
            }
            await deviceCommunicator.Broadcast(new GdcBroadcastRequest(BroadcastMessageType.Reinitialize));
            await Task.Delay(5000);
            return resetSuccess;
        }
    }
}

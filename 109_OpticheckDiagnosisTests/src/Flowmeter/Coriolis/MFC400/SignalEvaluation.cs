/*
 * Runs sensor-electronics signal checks on CG33 converters: one flag check for a diagnostic
 * shutdown and four amplitude and phase checks for the drive amplifier and reference signals. Each
 * check reads a diagnostic structure through the device communicator, takes values at fixed byte
 * offsets and adds a sub-result. A failed read or write adds Failed with CommunicationError and
 * returns. The amplitude and phase checks turn an R and V pair into a magnitude and an angle in
 * degrees and compare both with fixed windows. The reference checks first write the diagnostic
 * selector and wait; the AB check also sets test mode and writes it back to 0.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    /// <summary>
    /// The class regex accepts CG33 followed by exactly six characters; TestRun lists the group's
    /// test ids, and the Test attributes below reuse five of them.
    /// </summary>
    [SupportedCG("^CG33.{6}$")]
    [TestGroup(NameKey = SignalEvaluationGroupKey, CategoryNameKey = SignalEvaluationMFC400Common.SensorElectronicsCategoryKey, Index = 1, TestRun = new string[] {
      MFC_21,
      MFC_39,
      MFC_41,
      MFC_44,
      MFC_33,
      MFC_28,
      MFC_29,
      MFC_30
  })]
    class SignalEvaluation : SignalEvaluationMFC400Common
    {
        public const string SignalEvaluationGroupKey = "SignalEvaluation";

        // Accepts ER, three dot-separated digit runs, one word character, then optional whitespace
        // and optional digits; the same pattern is repeated on every test in this class.
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG33.{6}$")]
        [Test(MFC_21, TestLevel.Basic)]
        public async Task CheckExShutdown(
            ConverterFlowmeter converter,
            IDeviceCommunicator deviceCommunicator,
            IResultCollector result)
        {
            // SEDiagStruct2 is read once, and only the byte at offset 4 is used here.
            var transactionResult = await deviceCommunicator.ReadObject(converter.SEDiagStruct2);

            // A failed transaction and a failed extraction of the byte at offset 4 take the same
            // communication-error path.
            if (!transactionResult.IsSuccess || !transactionResult.GetByte(4, out byte ex)) //E8/EX
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Masks 4 and 8 test bits 2 and 3, and either one set is enough; for example, ex =
            // 0x06 has bit 2 set and reports the shutdown, while ex = 0x03 passes.
            if ((ex & 4) != 0 || (ex & 8) != 0) //Diag shutdown for extension modules or inner FTL
            {
                // DoneWithError, not Failed, keeps a reported shutdown apart from the
                // communication-error result above.
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown,
                    TestStatus.DoneWithError).AddRequiredAction(converter.Environment.Translations.ExShutdownPresent);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, TestStatus.DoneOk);
            }
        }

        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG33.{6}$")]
        [Test(MFC_33, TestLevel.Interactive)]
        public async Task CheckDriveAmpflier(
            ConverterMFC400 converter,
            IDeviceCommunicator deviceCommunicator,
            IResultCollector result)
        {

            //CHECK RF1 V+R
            var transactionResult = await deviceCommunicator.ReadObject(converter.SEDiagStruct2);

            // R comes from offset 40 and V from offset 44 of the same structure, and a failed
            // extraction of either counts as a communication error.
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(40, out float stP38Ch1R) || !transactionResult.GetFloat(44, out float stP38Ch1V))
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierSignal,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Worked example: R = 0.98 and V = -0.1 give sqrt(0.9704) ≈ 0.985 and a phase of about
            // -5.83°, shown as "0.99; -5.83".
            double amplitude = Math.Sqrt((stP38Ch1R * stP38Ch1R) + (stP38Ch1V * stP38Ch1V));
            // Atan2 gives the phase within -180..180 degrees, so a negative R is reported near
            // ±180; R=0 yields ±90, or 0 when both parts are 0.
            double phase = (Math.Atan2(stP38Ch1V, stP38Ch1R) * 180) / Math.PI;
            // The "0.##" format rounds to at most two decimals and drops trailing zeros, so an
            // amplitude of 1.0 shows as "1".
            string buf = $"{amplitude:0.##}; {phase:0.##}";

            // The pass window is amplitude 0.90 to 1.05 and phase -15 to 5 degrees, with both ends
            // included because the tests are strict; the example above passes here.
            if (amplitude > 1.05f || amplitude < 0.90f || phase > 5 || phase < -15)
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierSignal, buf, "°", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.DriveAmplifierSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierSignal, buf, "°", TestStatus.DoneOk, "=");
            }
        }


        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG33.{6}$")]
        [Test(MFC_28, TestLevel.Basic)]
        public async Task CheckReferenceABAmplitudeAndPhase(
            ConverterMFC400 converter,
            IDeviceCommunicator deviceCommunicator,
            IResultCollector result)
        {
            //CHECK Rx V
            var diagnosticSelectorResult = await deviceCommunicator.WriteByte(converter.DiagnosticSelector, 3);
            // The steps run in a fixed order: set the selector to 3, set test mode to 3, wait 10
            // s, then read. A failed write returns before the wait.
            if (!diagnosticSelectorResult)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Test mode is written only after the selector write has succeeded.
            var testModeResult = await deviceCommunicator.WriteByte(converter.TestMode, 3);
            if (!testModeResult)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // The wait is 10 seconds, and the structure is read only after it.
            await Task.Delay(10000);

            var transactionResult = await deviceCommunicator.ReadObject(converter.SEDiagStruct3);
            // The R and V pair sits at offsets 8 and 12 of SEDiagStruct3.
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(8, out float stP90Ch1R) || !transactionResult.GetFloat(12, out float stP90Ch1V))
            {
                await deviceCommunicator.WriteByte(converter.TestMode, 0); //reset test mode
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            double amplitude = Math.Sqrt((stP90Ch1R * stP90Ch1R) + (stP90Ch1V * stP90Ch1V));
            double phase = (Math.Atan2(stP90Ch1V, stP90Ch1R) * 180) / Math.PI;
            string buf = $"{amplitude:0.##}; {phase:0.##}";

            // This window is tighter than the drive amplifier's: amplitude 0.95 to 1.05 and phase
            // -5 to 5. The R = 0.98, V = -0.1 example fails here at -5.83°.
            if (amplitude > 1.05f || amplitude < 0.95f || phase > 5 || phase < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, buf, "°", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, buf, "°", TestStatus.DoneOk, "=");
            }

            // Test mode is reset on this path and before returning on a failed read of the
            // reference structure.
            var testModeResultEnd = await deviceCommunicator.WriteByte(converter.TestMode, 0); //reset test mode
            // A failed reset adds a second, failed sub-result after the measured one, even when
            // the measurement passed.
            if (!testModeResultEnd)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }
        }

        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG33.{6}$")]
        [Test(MFC_29, TestLevel.Basic)]
        public async Task CheckReferenceCAmplitudeAndPhase(
            ConverterMFC400 converter,
            IDeviceCommunicator deviceCommunicator,
            IResultCollector result)
        {
            // This check sets the selector to 0 and does not write test mode; its wait before the
            // read is 15 seconds.
            var diagnosticSelectorResult = await deviceCommunicator.WriteByte(converter.DiagnosticSelector, 0);
            if (!diagnosticSelectorResult)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            await Task.Delay(15000);

            var transactionResult = await deviceCommunicator.ReadObject(converter.SEDiagStruct3);
            // It uses the same offsets 8 and 12 as the AB check, read from SEDiagStruct3 after the
            // selector change.
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(8, out float stP90Ch1R) || !transactionResult.GetFloat(12, out float stP90Ch1V))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            double amplitude = Math.Sqrt((stP90Ch1R * stP90Ch1R) + (stP90Ch1V * stP90Ch1V));
            double phase = (Math.Atan2(stP90Ch1V, stP90Ch1R) * 180) / Math.PI;
            string buf = $"{amplitude:0.##}; {phase:0.##}";

            // This uses the same window as the AB check: amplitude 0.95 to 1.05 and phase -5 to 5
            // degrees.
            if (amplitude > 1.05f || amplitude < 0.95f || phase > 5 || phase < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, buf, "°", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, buf, "°", TestStatus.DoneOk, "=");
            }
        }

        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG33.{6}$")]
        [Test(MFC_30, TestLevel.Basic)]
        public async Task CheckReferenceDAmplitudeAndPhase(
            ConverterMFC400 converter,
            IDeviceCommunicator deviceCommunicator,
            IResultCollector result)
        {
            //CHECK RDQ V
            var diagnosticSelectorResult = await deviceCommunicator.WriteByte(converter.DiagnosticSelector, 0);
            if (!diagnosticSelectorResult)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            await Task.Delay(15000);

            var transactionResult = await deviceCommunicator.ReadObject(converter.SEDiagStruct3);
            // This differs from the C check only in reading the pair at offsets 16 and 20.
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(16, out float stP90Ch3R) || !transactionResult.GetFloat(20, out float stP90Ch3V))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            double amplitude = Math.Sqrt((stP90Ch3R * stP90Ch3R) + (stP90Ch3V * stP90Ch3V));
            double phase = (Math.Atan2(stP90Ch3V, stP90Ch3R) * 180) / Math.PI;
            string buf = $"{amplitude:0.##}; {phase:0.##}";

            if (amplitude > 1.05f || amplitude < 0.95f || phase > 5 || phase < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, buf, "°", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, buf, "°", TestStatus.DoneOk, "=");
            }
        }
    }
}

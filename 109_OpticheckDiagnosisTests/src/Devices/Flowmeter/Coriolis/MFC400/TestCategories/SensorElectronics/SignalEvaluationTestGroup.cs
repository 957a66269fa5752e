/*
 * Checks the sensor electronics signal path of converters matching ^CG33 plus six characters. Each
 * test reads a diagnosis struct from the device, takes a byte or a pair of floats at fixed
 * offsets, and records one sub-result named by a translation key. A failed write, a failed read or
 * a missing offset is recorded as CommunicationError with a Failed status. The float pairs are
 * treated as the X and Y parts of a vector, and both its length and its angle in degrees are
 * checked against limits. The reference tests first write selector and mode values and then wait
 * before reading, so the device state they set is part of each test.
 */
using System;
using System.Threading.Tasks;

using NE107.Lib.Payload.Components;

using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400.TestCategories.SensorElectronics
{
    /// <summary>
    /// TestRun lists MFC_28, MFC_29 and MFC_30 in that order; run as listed, the DiagnosticSelector
    /// value 3 written by MFC_28 is written back to 0 by MFC_29.
    /// </summary>
    [TestGroup(NameKey = SignalEvaluationGroupKey, CategoryNameKey = Infrastructure.Converter.SensorElectronicsCatKey, Index = 1, TestRun = new string[] { "MFC_21", "MFC_39", "MFC_41", "MFC_44", "MFC_33", "MFC_28", "MFC_29", "MFC_30" })]
    [CGxFC("^CG33.{6}$")]
    internal class SignalEvaluationTestGroup : SignalEvaluationMFC400Common
    {
        // Public and const so the TestGroup attribute above can use it as its NameKey.
        public const string SignalEvaluationGroupKey = "SignalEvaluation";

        // Takes ConverterFlowmeter rather than ConverterMFC400 because it needs only SEDiagStruct2
        // and the translations. The ER pattern, shared by every test here, accepts strings such as
        // ER1.2.3a, ER1.2.3a 7 or ER1.2.3a (1-12).
        [Test("MFC_21", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckExShutdown(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult sensorElectronicDiagnosisStructAccess = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);

            // GetByte reports failure through its return value, so a failed transaction or a
            // GetByte returning false ends the test with a communication error before the unset
            // byte is used.
            if (!sensorElectronicDiagnosisStructAccess.IsSuccess || !sensorElectronicDiagnosisStructAccess.GetByte(4, out byte sELEDriveStatus))
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Either masked bit fails the test: a status of 0x04, 0x08 or 0x0C fails, while 0x03
            // or 0xF3 passes because both bits are clear.
            if ((sELEDriveStatus & 4) != 0 || (sELEDriveStatus & 8) != 0)
            {
                // Only the failing branch attaches a required action; the passing branch records
                // the status alone.
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.ExShutdownPresent);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckExShutdown, TestStatus.Passed);
            }
        }

        // Reads the X and Y floats at offsets 40 and 44 of SEDiagStruct2 and checks them as one
        // vector. The test passes only when the length lies between 0.9 and 1.05 and the angle
        // between -15 and 5 degrees, ends included.
        [Test("MFC_33", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDriveAmpflier(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult sensorElectronicDiagnosisStructAccess = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            // The || chain stops at the first failure, so the Y offset is read only when the
            // transaction succeeded and X was found.
            if (!sensorElectronicDiagnosisStructAccess.IsSuccess || !sensorElectronicDiagnosisStructAccess.GetFloat(40, out float planAmplitudeX)
                || !sensorElectronicDiagnosisStructAccess.GetFloat(44, out float planAmplitudeY))
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierSignal, converter.Environment.Translations.CommunicationError, TestStatus.Failed);

                return;
            }

            // Vector length: X 0.6 and Y 0.8 give 1.0, inside the length band, although their
            // angle of about 53° fails the upper limit of 5.
            var planAmplitude = Math.Sqrt(planAmplitudeX * planAmplitudeX + planAmplitudeY * planAmplitudeY);
            // Atan2 of Y and X in degrees, so the result covers -180 to 180 and the sign of X is
            // kept; X 0.96 and Y -0.28 give about -16.26°, which fails the -15 limit.
            var planShifitingAngle = (Math.Atan2(planAmplitudeY, planAmplitudeX) * 180) / Math.PI;
            // Both figures go into one text value, rounded to at most two decimals with trailing
            // zeros dropped, so a length of 1.0 and an angle of -16.2602 show as 1; -16.26.
            var value = $"{planAmplitude:0.##}; {planShifitingAngle:0.##}";
            // Any one of the four bounds fails the test. The value, the unit and the "=" argument
            // are the same in both branches; only the status and the required action differ.
            if (planAmplitude > 1.05f || planAmplitude < 0.9f || planShifitingAngle > 5 || planShifitingAngle < -15)
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierSignal, value, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.DriveAmplifierSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierSignal, value, "°", TestStatus.Passed, "=");
            }
        }

        // Switches the device into another mode before reading: DiagnosticSelector and TestMode
        // are both set to 3. After 10 s, the floats at offsets 8 and 12 of SEDiagStruct3 are
        // checked against tighter limits than the drive test: a length of 0.95 to 1.05 and an
        // angle of -5 to 5 degrees.
        [Test("MFC_28", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckReferenceABAmplitudeAndPhase(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The selector is written first, so if this write fails, TestMode has not yet been
            // changed and there is nothing to reset.
            bool writeSuccessDiagnosisCode = await deviceCommunicator.WriteUInt8(converter.DiagnosticSelector, 3);
            if (!writeSuccessDiagnosisCode)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // From here on TestMode is 3, and every path after a successful write tries to set it
            // back to 0.
            bool writeSuccessTestMode = await deviceCommunicator.WriteUInt8(converter.TestMode, 3);
            if (!writeSuccessTestMode)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // This delay is awaited, so the test takes at least 10 s, and the struct is read only
            // after it.
            await Task.Delay(10000);

            TransactionResult sensorElectronicDiagnosisStructAccess = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct3);
            if (!sensorElectronicDiagnosisStructAccess.IsSuccess || !sensorElectronicDiagnosisStructAccess.GetFloat(8, out float referenceAmplitudeX) || !sensorElectronicDiagnosisStructAccess.GetFloat(12, out float referenceAmplitudeY))
            {
                // The reset is attempted before the error is recorded, and its own outcome is
                // ignored because a communication error is already being reported.
                await deviceCommunicator.WriteUInt8(converter.TestMode, 0);
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            var referenceAmplitude = Math.Sqrt(referenceAmplitudeX * referenceAmplitudeX + referenceAmplitudeY * referenceAmplitudeY);
            var referenceShifitingAngle = (Math.Atan2(referenceAmplitudeY, referenceAmplitudeX) * 180) / Math.PI;
            var value = $"{referenceAmplitude:0.##}; {referenceShifitingAngle:0.##}";
            // Example: X 1.0 and Y 0.1 give a length of about 1.005 and an angle of about 5.71°,
            // which passes the length check but fails the angle bound of 5.
            if (referenceAmplitude > 1.05f || referenceAmplitude < 0.95f || referenceShifitingAngle > 5 || referenceShifitingAngle < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, value, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, value, "°", TestStatus.Passed, "=");
            }

            // Test mode is reset to 0 here and before returning on a failed read of the struct.
            bool writeSuccessAfterTest = await deviceCommunicator.WriteUInt8(converter.TestMode, 0);
            // A failed reset adds a second sub-result under the same name after the pass or fail
            // already recorded, so a passing measurement can still end with a communication error.
            if (!writeSuccessAfterTest)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalAB, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }
        }

        // Sets DiagnosticSelector to 0, waits 15 s, and checks the same offsets 8 and 12 of
        // SEDiagStruct3 as MFC_28, with the same limits; TestMode is not written here.
        [Test("MFC_29", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckReferenceCAmplitudeAndPhase(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            bool writeSuccessDiagnosisCode = await deviceCommunicator.WriteUInt8(converter.DiagnosticSelector, 0);
            if (!writeSuccessDiagnosisCode)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // The 15 s wait is longer than the 10 s in MFC_28, and it falls between the selector
            // write and the read.
            await Task.Delay(15000);
            TransactionResult sensorElectronicDiagnosisStructAccess = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct3);
            if (!sensorElectronicDiagnosisStructAccess.IsSuccess || !sensorElectronicDiagnosisStructAccess.GetFloat(8, out float referenceAmplitudeX) || !sensorElectronicDiagnosisStructAccess.GetFloat(12, out float referenceAmplitudeY))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            var referenceAmplitude = Math.Sqrt(referenceAmplitudeX * referenceAmplitudeX + referenceAmplitudeY * referenceAmplitudeY);
            var referenceShifitingAngle = (Math.Atan2(referenceAmplitudeY, referenceAmplitudeX) * 180) / Math.PI;
            var value = $"{referenceAmplitude:0.##}; {referenceShifitingAngle:0.##}";
            // Same bounds as MFC_28: X 0.94 and Y 0 give a length of 0.94 and an angle of 0, which
            // fails only the lower length limit.
            if (referenceAmplitude > 1.05f || referenceAmplitude < 0.95f || referenceShifitingAngle > 5 || referenceShifitingAngle < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, value, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalC, value, "°", TestStatus.Passed, "=");
            }
        }

        // Follows the same steps as MFC_29, with the same selector value and wait, but takes X and
        // Y from offsets 16 and 20 of SEDiagStruct3 and reports under ReferenceSignalD.
        [Test("MFC_30", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckReferenceDAmplitudeAndPhase(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            bool writeSuccessDiagnosisCode = await deviceCommunicator.WriteUInt8(converter.DiagnosticSelector, 0);
            if (!writeSuccessDiagnosisCode)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            await Task.Delay(15000);
            TransactionResult sensorElectronicDiagnosisStructAccess = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct3);
            if (!sensorElectronicDiagnosisStructAccess.IsSuccess || !sensorElectronicDiagnosisStructAccess.GetFloat(16, out float referenceAmplitudeX) || !sensorElectronicDiagnosisStructAccess.GetFloat(20, out float referenceAmplitudeY))
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            var referenceAmplitude = Math.Sqrt(referenceAmplitudeX * referenceAmplitudeX + referenceAmplitudeY * referenceAmplitudeY);
            var referenceShifitingAngle = (Math.Atan2(referenceAmplitudeY, referenceAmplitudeX) * 180) / Math.PI;
            var value = $"{referenceAmplitude:0.##}; {referenceShifitingAngle:0.##}";
            // X 1.0 and Y -0.05 give a length of about 1.001 and an angle of about -2.86°, which
            // passes all four bounds.
            if (referenceAmplitude > 1.05f || referenceAmplitude < 0.95f || referenceShifitingAngle > 5 || referenceShifitingAngle < -5)
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, value, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.ReferenceSignalOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ReferenceSignalD, value, "°", TestStatus.Passed, "=");
            }
        }
    }
}

/*
 * Runs converter-level sensor checks for Coriolis flowmeters: drive level, pickup signal
 * amplitudes and their difference, tube frequency, drive current phase and strain gauges. Each
 * method reads values through the communicator using object IDs held by the converter and compares
 * them with fixed or device-read limits. It then adds a sub-result with passed, warning or failed
 * status, plus a required action when a value is out of range. A failed read adds a
 * communication-error sub-result and ends the method. Three methods carry a Test attribute here;
 * the others are virtual and carry none.
 */
using HMI.Base.Communication;
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    abstract class SensorConditionCoriolis
    {
        #region Converter

        #region 1.1	Drive Level

        /// <summary>
        /// 1.1
        /// </summary>
        [CGxFC("^CG43.{6}$", "^CG33.{6}$", "^CG32.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        virtual public async Task CheckDriveLevel(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (okDriveLevel, driveLevel) = await deviceCommunicator.ReadFloat(converter.DriveLevel);
            if (!okDriveLevel)
            {
                result.AddSubResult(converter.Environment.Translations.CheckDriveLevel, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Default nominal level in percent; a reading at or above it gives a warning, never a
            // failure.
            double nominalDriveLevel = 30;

            // Converters without a correction-mode object skip this read and keep 30; a failed
            // correction-mode read also keeps 30 and reports no error.
            if (converter.CorrectionMode != null)
            {
                var (okCorrectionMode, correctionMode) = await deviceCommunicator.ReadUInt8(converter.CorrectionMode);
                // Only the value 21 raises the limit: a drive level of 45 % passes under mode 21
                // but warns under any other mode.
                if (okCorrectionMode && correctionMode == 21)
                {
                    // In case of reynolds correction, the drive level is set to 60%
                    nominalDriveLevel = 60;
                }
            }

            // The boundary counts as too high, so exactly 30.0 % with the default limit gives a
            // warning.
            if (driveLevel >= nominalDriveLevel)
            {
                result.AddSubResult(converter.Environment.Translations.CheckDriveLevel, driveLevel, "%", TestStatus.Warning, "=")
                    .AddRequiredAction(converter.Environment.Translations.DriveLevelAboveNominalValue);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckDriveLevel, driveLevel, "%", TestStatus.Passed, "=");
            }
        }

        #endregion

        #region 1.2 Signal Amplitude

        /// <summary>
        /// 1.2
        /// </summary>
        [Test("MFC_10", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$", "^CG33.{6}$", "^CG32.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckSensorSignalAmplitude(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (okA, amplitudeA) = await deviceCommunicator.ReadFloat(converter.SignalAmplitudeA);
            var (okB, amplitudeB) = await deviceCommunicator.ReadFloat(converter.SignalAmplitudeB);
            var (ok, tubeAmplitude) = await deviceCommunicator.ReadFloat(converter.TubeAmplitude);
            // A failure of any of the three reads is reported once, under the amplitude-A label,
            // and no result for B is added.
            if (!okA || !okB || !ok)
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeA, converter.Environment.Translations.CommunicationError,
                    TestStatus.Failed);
                return;
            }

            // The band is asymmetric around the tube amplitude: with a tube amplitude of 80 %,
            // values from 72 to 85 inclusive pass, 85.1 fails as above the limit and 71.9 as below
            // it.
            var upperLimit = tubeAmplitude + 5.0;
            var lowerLimit = tubeAmplitude - 8.0;
            // Check A
            if (amplitudeA > upperLimit)
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeA, amplitudeA, "%", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.SignalAmplitudeAAboveLimit);
            }
            else if (amplitudeA < lowerLimit)
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeA, amplitudeA, "%", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.SignalAmplitudeABelowLimit);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeA, amplitudeA, "%", TestStatus.Passed, "=");
            }

            // Check B
            if (amplitudeB > upperLimit)
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeB, amplitudeB, "%", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.SignalAmplitudeBAboveLimit);
            }
            else if (amplitudeB < lowerLimit)
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeB, amplitudeB, "%", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.SignalAmplitudeBBelowLimit);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeB, amplitudeB, "%", TestStatus.Passed, "=");
            }
        }

        /// <summary>
        /// 1.2
        /// </summary>
        [Test("MFC_11", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$", "^CG33.{6}$", "^CG32.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckSensorSignalAmplitudeDifference(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (okA, amplitudeA) = await deviceCommunicator.ReadFloat(converter.SignalAmplitudeA);
            var (okB, amplitudeB) = await deviceCommunicator.ReadFloat(converter.SignalAmplitudeB);
            if (!okA || !okB)
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeDifference, converter.Environment.Translations.CommunicationError,
                    TestStatus.Failed);
                return;
            }

            // Integer limit compared with the absolute difference: A = 82 and B = 76.5 give 5.5, a
            // failure, while a difference of exactly 5 passes.
            var limit = 5;
            var diff = Math.Abs(amplitudeA - amplitudeB);
            if (diff > limit)
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeDifference, diff, "%", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.SignalAmplitudeDifferenceAboveLimit);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckSensorSignalAmplitudeDifference, diff, "%", TestStatus.Passed, "=");
            }
        }

        #endregion

        #region 1.3	Tube Frequency

        /// <summary>
        /// 1.3
        /// </summary>
        [CGxFC("^CG43.{6}$", "^CG33.{6}$", "^CG32.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        virtual public async Task CheckTubeFrequency(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (okTubeFreq, tubeFreq) = await deviceCommunicator.ReadFloat(converter.TubeFrequency);
            var (okMinTubeFreq, minTubeFreq) = await deviceCommunicator.ReadFloat(converter.MinimumTubeFrequency);
            var (okMaxTubeFreq, maxTubeFreq) = await deviceCommunicator.ReadFloat(converter.MaximumTubeFrequency);
            if (!okTubeFreq || !okMinTubeFreq || !okMaxTubeFreq)
            {
                result.AddSubResult(converter.Environment.Translations.CheckTubeFrequency, converter.Environment.Translations.CommunicationError,
                    TestStatus.Failed);
                return;
            }
            // Both bounds are inclusive and come from the device, so no fixed frequency range is
            // coded here.
            if (tubeFreq < minTubeFreq || tubeFreq > maxTubeFreq)
            {
                result.AddSubResult(converter.Environment.Translations.CheckTubeFrequency, tubeFreq, "Hz", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.TubeFrequencyOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CheckTubeFrequency, tubeFreq, "Hz", TestStatus.Passed, "=");
            }
        }

        #endregion

        #region 1.5	Drive Current Phase

        /// <summary>
        /// 1.5
        /// </summary>
        virtual public async Task CheckDriveCurrentPhase(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result, int driveCurrentPhaseOffset)
        {
            // The phase sits inside a structured object at a byte offset chosen by the caller, so
            // each caller passes the offset matching that object's layout.
            TransactionResult seDiagStruct2Result = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            // A failed transaction or a failed float read at the offset is reported in the same
            // way, as a communication error.
            if (!seDiagStruct2Result.IsSuccess || !seDiagStruct2Result.GetFloat(driveCurrentPhaseOffset, out float driveCurrentPhase))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentPhase, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // The magnitude is tested, so either sign can fail: -2.5 fails, while -2.0 and 2.0
            // pass.
            if (Math.Abs(driveCurrentPhase) > 2)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentPhase, driveCurrentPhase, "°", TestStatus.Failed, "=")
                    .AddRequiredAction(converter.Environment.Translations.CurrentPhaseTooHigh);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCurrentPhase, driveCurrentPhase, "°", TestStatus.Passed, "=");
            }
        }

        #endregion

        #region 5.5	Strain Gauges

        /// <summary>
        /// 5.5
        /// </summary>
        [Test("MFC_51", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$", "^CG43.{6}$", "^CG32.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckStrainGauges(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (okCf2, cf2) = await deviceCommunicator.ReadFloat(converter.CF2);
            var (okCf3, cf3) = await deviceCommunicator.ReadFloat(converter.CF3);
            // Both constants are read before either gauge; if either read fails, the error is
            // reported under the strain-1 label and neither gauge is checked.
            if (!okCf2 || !okCf3)
            {
                result.AddSubResult(converter.Environment.Translations.CheckStrain1, converter.Environment.Translations.CommunicationError,
                    TestStatus.Failed);
                return;
            }

            // Exact float equality: a CF2 of 750 skips the strain-1 check entirely and adds no
            // sub-result for it.
            if (cf2 != 750) //750 is a MFC25 constant
            {
                // C2 pick-up circuit
                var (okStrain1, strain1) = await deviceCommunicator.ReadFloat(converter.Strain1);
                if (!okStrain1)
                {
                    result.AddSubResult(converter.Environment.Translations.CheckStrain1, converter.Environment.Translations.CommunicationError,
                        TestStatus.Failed);
                    return;
                }
                // The selector "S105 Options menu number" must be set to "Options menu 9560-9568".
                if (strain1 < (cf2 - 30) || strain1 > (cf2 + 70))
                {
                    result.AddSubResult(converter.Environment.Translations.CheckStrain1, strain1, "Ω", TestStatus.Warning, "=")
                        .AddRequiredAction(converter.Environment.Translations.Strain1OutOfRange);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CheckStrain1, strain1, "Ω", TestStatus.Passed, "=");
                }
            }
            // A CF3 of 300 skips strain 2 in the same way; a failed strain-2 read returns after
            // any strain-1 result has already been added.
            if (cf3 != 300)
            {
                // C3 pick-up circuit
                var (okStrain2, strain2) = await deviceCommunicator.ReadFloat(converter.Strain2);
                if (!okStrain2)
                {
                    result.AddSubResult(converter.Environment.Translations.CheckStrain2, converter.Environment.Translations.CommunicationError,
                        TestStatus.Failed);
                    return;
                }
                var cf3_upper = 70;
                // The increase of strain 2 shall be bigger at low nominal diameters
                if (cf3 > 350)
                {
                    cf3_upper = 110;
                }
                // As with strain 1, an out-of-band value is a warning rather than a failure.
                if (strain2 < (cf3 - 30) || strain2 > (cf3 + cf3_upper))
                {
                    result.AddSubResult(converter.Environment.Translations.CheckStrain2, strain2, "Ω", TestStatus.Warning, "=")
                        .AddRequiredAction(converter.Environment.Translations.Strain2OutOfRange);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CheckStrain2, strain2, "Ω", TestStatus.Passed, "=");
                }
            }
        }

        #endregion

        #endregion
    }
}

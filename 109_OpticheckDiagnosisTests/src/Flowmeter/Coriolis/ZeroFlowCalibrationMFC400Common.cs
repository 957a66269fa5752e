/*
 * Checks the zero-flow calibration of a ConverterMFC400Common converter by comparing a new zero
 * calibration value against the old one, both read as percentages from the device. The comparison
 * only runs when the automatic zero calibration setting reads back as 0. Otherwise, or on any
 * failed read, a single Incomplete result with a required action is recorded.
 */
using System;
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    class ZeroFlowCalibrationMFC400Common
    {
        public const string ZeroFlowKey = "ZeroFlow";
        public const string ZeroFlowCalibrationKey = "ZeroFlowCalibration";
        public const string ZeroFlowSkippedByUserKey = "ZeroFlowSkipped";

        [CGxFC("^CG33.{6}$", "^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public virtual async Task ZeroCalibration(ConverterMFC400Common converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var communicationSuccesfullOldCalValue = await deviceCommunicator.ReadFloat(converter.OldZeroCalibrationValuePercent);
            // A failed old-value read leaves the test unpassed, so no difference is computed.
            var oldZeroCalibrationValue = communicationSuccesfullOldCalValue.Item2;

            var communicationSuccesfullAutomZeroCal = await deviceCommunicator.ReadUInt8(converter.AutomaticZeroCalibration);

            var automZeroCal = communicationSuccesfullAutomZeroCal.Item2;

            bool testPassed = false;
            // The new value is read only after the automatic setting is confirmed as 0, so a
            // nonzero setting or a failed read skips that request.
            if (communicationSuccesfullAutomZeroCal.Item1 && automZeroCal == 0)
            {
                var communicationSuccesfullNewCalValue = await deviceCommunicator.ReadFloat(converter.NewZeroCalibrationValuePercent);
                if (communicationSuccesfullOldCalValue.Item1 && communicationSuccesfullNewCalValue.Item1)
                {
                    // The difference is new minus old; for an old value of 0.05 and a new value of
                    // 0.20 it is 0.15, which exceeds 0.1 and fails.
                    var currentZeroCalibrationValue = communicationSuccesfullNewCalValue.Item2 - oldZeroCalibrationValue;

                    // The tolerance is exclusive: a difference of exactly 0.1 in magnitude is OK.
                    if (Math.Abs(currentZeroCalibrationValue) > 0.1f)
                    {
                        result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, currentZeroCalibrationValue, "%", TestStatus.Failed, "=")
                            .AddRequiredAction(converter.Environment.Translations.ZeroCalibrationValuesDifferent);
                    }
                    else
                    {
                        result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, currentZeroCalibrationValue, "%", TestStatus.OK, "=");
                    }
                    // The flag marks that a result was recorded, whether OK or Failed, not that
                    // the calibration was within the limit.
                    testPassed = true;
                }
            }

            if (!testPassed)
            {
                result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, TestStatus.Incomplete).AddRequiredAction(converter.Environment.Translations.ZeroFlowCalibrationFailed);
            }

        }
    }
}

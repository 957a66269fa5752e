/*
 * Reads the stored zero calibration value and the automatic zero calibration value from the
 * converter as floats, and records their difference in percent as one sub-result. A difference
 * whose absolute value exceeds 0.1 fails with a required action. A smaller difference is reported
 * with status None. If either read fails, the sub-result fails without a value.
 */
using System;
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC300.TestCategories.Sensor
{
    [TestGroup(NameKey = ZeroCalibrationGroupKey, CategoryNameKey = "Sensor", Index = 1, TestRun = new string[] { "MFC_36" })]
    [CGxFC(@"^CG32.{6}$")]
    class ZeroFlowCalibrationTestGroup
    {
        public const string ZeroCalibrationGroupKey = "ZeroCalibrationValue";
        public const string ZeroFlowKey = "ZeroFlow";
        public const string ZeroFlowCalibrationKey = "ZeroFlowCalibration";
        public const string ZeroFlowSkippedByUserKey = "ZeroFlowSkipped";
        // When the test is skipped, the report uses ZeroFlowCalibrationKey as its entry and
        // ZeroFlowSkippedByUserKey as its details; the test is marked additional and lists MFC_53
        // as dependent.
        [Test("MFC_36", TestLevel.Level2, IsAdditional = true, SkippedEntryKey = ZeroFlowCalibrationKey, SkippedDetaisKey = ZeroFlowSkippedByUserKey, NameKey = ZeroFlowKey, DependentTests = new string[] { "MFC_53" })]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public virtual async Task ZeroCalibration(ConverterMFC300 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The offset is computed only when both the stored value and the automatic zero
            // value were read successfully.
            var (okOldVal, oldZeroCalibrationValue) = await deviceCommunicator.ReadFloat(converter.OldZeroCalibrationValuePercent);
            // Both reads are awaited one after the other, so the second read runs even if the
            // first failed.
            var (okAutoZero, autoZero) = await deviceCommunicator.ReadFloat(converter.AutomaticZeroCalibration);

            if (okAutoZero && okOldVal)
            {
                // The stored value is subtracted from the automatic one, so the sign shows the
                // direction: automatic 0.35 and stored 0.20 give +0.15.
                var offset = autoZero - oldZeroCalibrationValue;
                // The comparison is strict and ignores the sign: offsets of 0.15 or -0.15 fail,
                // while 0.05 does not.
                if (Math.Abs(offset) > 0.1f)
                {
                    result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, offset, "%", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.ZeroCalibrationValuesDifferent);
                }
                else
                {
                    // A difference within tolerance is still reported with its value, but with
                    // status None rather than Passed.
                    result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, offset, "%", TestStatus.None, "=");
                }
            }
            else
            {
                // Without both values no offset exists, so only a failed status and a required
                // action are recorded.
                result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.ZeroFlowCalibrationFailed);
            }
        }
    }
}

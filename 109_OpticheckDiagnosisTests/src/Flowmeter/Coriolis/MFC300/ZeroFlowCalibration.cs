/*
 * Compares the zero-flow calibration value stored on an MFC300 with the value read from
 * AutomaticZeroCalibration and reports their signed difference in percent. The group has no base
 * class and runs only MFC_36. Its Test attribute marks that test as additional, supplies the keys
 * shown when the user skips it, and makes it depend on MFC_53. These test IDs are written as
 * string literals, not as the inherited constants the other groups use.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    [TestGroup(NameKey = ZeroCalibrationGroupKey, CategoryNameKey = CategoryTranslationKeys.Sensor, Index = 1, TestRun = new string[] { "MFC_36" })]
    [SupportedCG(CGRegex.CG32)]
    internal class ZeroFlowCalibration
    {
        public const string ZeroCalibrationGroupKey = "ZeroCalibrationValue";
        public const string ZeroFlowKey = "ZeroFlow";
        public const string ZeroFlowCalibrationKey = "ZeroFlowCalibration";
        public const string ZeroFlowSkippedByUserKey = "ZeroFlowSkipped";
        
        [Test("MFC_36", TestLevel.TestCommunicatorConnection, IsAdditional = true, SkippedEntryKey = ZeroFlowCalibrationKey,
            SkippedDetaisKey = ZeroFlowSkippedByUserKey, NameKey = ZeroFlowKey, DependentTests = new string[] { "MFC_53" })]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public virtual async Task ZeroCalibration(ConverterMFC300 converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            // A failed read of the old value is reported as an error below, like a failed new value.
            var oldZeroCalibrationValueQuery = await deviceCommunicator.ReadFloat(converter.OldZeroCalibrationValuePercent);

            // The value is read before success is checked. It is used only when both reads
            // succeed, so a failed read never reaches the comparison.
            var oldZeroCalibrationValue = oldZeroCalibrationValueQuery.value;

            // This second read happens even if the first one failed.
            var newZeroCalibrationValueQuery = await deviceCommunicator.ReadFloat(converter.AutomaticZeroCalibration);

            if (oldZeroCalibrationValueQuery.success && newZeroCalibrationValueQuery.success)
            {
                var newZeroCalibrationValue = newZeroCalibrationValueQuery.value;

                // The difference is new minus old. For example, old 0.25 and new 0.40 give 0.15,
                // above the limit, so Attention is reported with 0.15 %. Old 0.25 and new 0.30
                // give 0.05, which is OK.
                var zeroCalibrationDifference = newZeroCalibrationValue - oldZeroCalibrationValue;

                // The limit is strict, so a difference of exactly 0.1 passes. Only the magnitude
                // is tested, but the reported value keeps its sign, so a drop shows as negative.
                if (Math.Abs(zeroCalibrationDifference) > 0.1f)
                {
                    result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, zeroCalibrationDifference, "%", TestStatus.Attention, "=").AddRequiredAction(converter.Environment.Translations.ZeroCalibrationValuesDifferent);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, zeroCalibrationDifference, "%", TestStatus.OK, "=");
                }
            }
            else
            {
                // A failed read of either value yields an error.
                result.AddSubResult(converter.Environment.Translations.ZeroFlowCalibration, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.ZeroFlowCalibrationFailed);
            }
        }
    }
}

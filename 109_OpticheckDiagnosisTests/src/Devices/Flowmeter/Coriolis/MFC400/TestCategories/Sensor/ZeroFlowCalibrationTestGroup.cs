/*
 * Registers zero-flow calibration as an additional MFC400 sensor test, MFC_08. The whole
 * calibration runs in ZeroFlowCalibrationMFC400Common, and this class supplies only the attribute
 * metadata: skip keys, display name and the MFC_52 dependency.
 */
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400.TestCategories.Sensor
{
    /// <summary>
    /// The group runs only MFC_08 and uses the same converter pattern as the sensor condition
    /// group, at Index 1.
    /// </summary>
    [TestGroup(NameKey = ZeroFlowCalibrationTestGroup.ZeroCalibrationGroupKey,
               CategoryNameKey = "Sensor",
               Index = 1, TestRun = new string[] { "MFC_08" })]
    [CGxFC("^CG33.{6}$")]
    class ZeroFlowCalibrationTestGroup : ZeroFlowCalibrationMFC400Common
    {
        /// <summary>
        /// Name of the test group.
        /// </summary>
        public const string ZeroCalibrationGroupKey = "ZeroCalibrationValue";

        /// <summary>
        /// Get the zero offset.
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_08", TestLevel.Level2, IsAdditional = true, SkippedEntryKey = "ZeroFlowCalibration",
            SkippedDetaisKey = "ZeroFlowSkipped", NameKey = "ZeroFlow", DependentTests = new string[] { "MFC_52" })]
        public override System.Threading.Tasks.Task ZeroCalibration(ConverterMFC400Common converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The converter is typed as ConverterMFC400Common and passed straight to the base
            // without further steps.
            return base.ZeroCalibration(converter, deviceCommunicator, result);
        }
    }
}

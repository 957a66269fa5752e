/*
 * Declares the zero calibration group in the sensor category for converters matching ^CG43 plus
 * six characters, with MFC_08 as its one test. The override keeps the work in
 * ZeroFlowCalibrationMFC400Common and exists to attach the test's attribute.
 */
using System.Threading.Tasks;

using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400SIL.TestCategories.Sensor
{
    [TestGroup(NameKey = ZeroCalibrationGroupKey, CategoryNameKey = Infrastructure.Converter.SensorCatKey, Index = 1, TestRun = new string[] { "MFC_08" })]
    [CGxFC("^CG43.{6}$")]
    internal class ZeroFlowCalibrationTestGroup : ZeroFlowCalibrationMFC400Common
    {
        public const string ZeroCalibrationGroupKey = "ZeroCalibrationValue";

        // Marks the test as additional, gives keys for its name and for the entry and details
        // shown when it is skipped, and lists MFC_52 and MFC_20 as dependent tests.
        [Test("MFC_08", TestLevel.Level2, IsAdditional = true, SkippedEntryKey = "ZeroFlowCalibration",
            SkippedDetaisKey = "ZeroFlowSkipped", NameKey = "ZeroFlow",
            DependentTests = new string[] { "MFC_52", "MFC_20" })]
        public override Task ZeroCalibration(ConverterMFC400Common converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.ZeroCalibration(converter, deviceCommunicator, result);
        }
    }
}

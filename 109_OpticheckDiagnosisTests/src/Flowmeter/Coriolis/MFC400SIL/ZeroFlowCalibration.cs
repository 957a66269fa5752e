/*
 * Declares the zero calibration test group for CG43 devices, which runs only sMFC_08. The override
 * adds no logic and calls the shared base calibration. Its only effect is to attach the attribute
 * that marks the test as additional, sets its skipped-entry and name texts, and makes it depend on
 * sMFC_52 and sMFC_20.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.Tests.Flowmeter.Converter;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    [TestGroup(NameKey = ZeroCalibrationGroupKey, CategoryNameKey = TestGroup.Sensor, Index = 1, TestRun = new []{ sMFC_08 })]
    [SupportedCG(new[] { "^CG43.{6}$" })]
    internal class ZeroFlowCalibration : ZeroFlowCalibrationMFC400Common
    {
        public const string ZeroCalibrationGroupKey = "ZeroCalibrationValue";

        [Test(sMFC_08, TestLevel.FieldTest, IsAdditional = true, SkippedEntryKey = TestGroup.ZeroFlowCalibration, SkippedDetaisKey = TestGroup.ZeroFlowSkipped, NameKey = TestGroup.ZeroFlow, DependentTests = new[] {sMFC_52, sMFC_20})]
        public override Task ZeroCalibration(ConverterMFC400Common converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.ZeroCalibration(converter, deviceCommunicator, result);
        }
    }
}

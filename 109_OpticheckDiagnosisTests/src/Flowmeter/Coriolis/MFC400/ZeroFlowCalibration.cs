/*
 * Binds the shared zero-flow calibration to CG33 converters as test MFC_08 in its own group. The
 * override only attaches the Test attribute and passes the call unchanged to the base
 * implementation.
 */
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    [SupportedCG("^CG33.{6}$")]
    [TestGroup(NameKey = ZeroCalibrationGroupKey, CategoryNameKey = Category.Sensor, Index = 1, TestRun = new string[] {
      MFC_08
  })]
    internal class ZeroFlowCalibration : ZeroFlowCalibrationMFC400Common
    {
        public const string ZeroCalibrationGroupKey = "ZeroCalibrationValue";

        // Marks the test as additional, names translation keys for its skipped entry and declares
        // MFC_52 as a dependent test.
        [Test(MFC_08, TestLevel.Basic, IsAdditional = true,
    SkippedEntryKey = ZeroFlowCalibration, SkippedDetaisKey = ZeroFlowSkipped, NameKey = ZeroFlow, DependentTests = new string[] { MFC_52 })]
        public override Task ZeroCalibration(MFC400Common.ConverterMFC400Common converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.ZeroCalibration(converter, deviceCommunicator, result);
        }
    }
}

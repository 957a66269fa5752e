/*
 * Declares the MFC400 process-status group for CG33, which runs three tests. It re-declares the
 * inherited entrained-gas check only to attach its own test attribute, which makes MFC_07 depend
 * on MFC_52.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{

    [TestGroup(NameKey = ProcessStatusGroupKey, CategoryNameKey = "Sensor", Index = 2, TestRun =
        new[] { "MFC_15", "MFC_16", "MFC_07" })]
    [SupportedCG(ConverterCG.CG33)]
    class ProcessStatus : ProcessStatusCoriolis
    {
        public const string ProcessStatusGroupKey = @"ProcessStatus";

        [Test("MFC_07", TestLevel.Execution, DependentTests = new[] {
            "MFC_52"
        })]
        public override Task CheckForEntrainedGas(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Hands the call to the base check unchanged; the override adds nothing beyond the
            // attribute above.
            return base.CheckForEntrainedGas(converter, deviceCommunicator, result);
        }
    }
}

/*
 * Groups the process status tests MFC_15, MFC_16 and MFC_07 for CG43 converters. Only the
 * entrained gas check is overridden here, to attach its Test attribute.
 */
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    [SupportedCG("^CG43.{6}$")]
    [TestGroup(NameKey = ProcessStatusGroupKey, CategoryNameKey = Category.Sensor, Index = 2, TestRun = new[] { MFC_15, MFC_16, MFC_07 })]
    class ProcessStatus : ProcessStatusCoriolis
    {
        public const string ProcessStatusGroupKey = "ProcessStatus";

        // The override passes the call unchanged to the base; its only addition is MFC_52 declared
        // as a dependent test of MFC_07.
        [Test(MFC_07, TestLevel.Interactive, DependentTests = new string[] { MFC_52 })]
        public override Task CheckForEntrainedGas(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckForEntrainedGas(converter, deviceCommunicator, result);
        }
    }
}

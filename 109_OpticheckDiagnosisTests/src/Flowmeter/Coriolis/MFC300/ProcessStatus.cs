/*
 * Adapts the inherited Coriolis process-status group to CG32 converters, with MFC_07, MFC_15 and
 * MFC_16 in its run list. Only the entrained-gas check is overridden: it forwards unchanged to the
 * base class, and the override exists to attach the MFC_53 dependency through its Test attribute.
 */
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    [TestGroup(NameKey = ProcessStatusGroupKey, CategoryNameKey = CategoryTranslationKeys.Sensor, Index = 2, TestRun = new string[] { MFC_07, MFC_15, MFC_16 })]
    [SupportedCG(CGRegex.CG32)]
    internal class ProcessStatus : ProcessStatusCoriolis
    {
        public const string ProcessStatusGroupKey = "ProcessStatus";

        [Test(MFC_07, DependentTests = new string[] { MFC_53 })]
        public override Task CheckForEntrainedGas(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            return base.CheckForEntrainedGas(converter, deviceCommunicator, result);
        }
    }
}

/*
 * Declares the process-status test group for the CG32 pattern, with MFC_07, MFC_15 and MFC_16 in
 * its TestRun. Only the entrained-gas check is overridden, and it passes its arguments unchanged
 * to the base class.
 */
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using static OpticheckDiagnosis.Tests.Flowmeter.Coriolis.TestsCoriolis;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300;

[TestGroup(
	NameKey = ProcessStatusGroupKey,
	CategoryNameKey = "Sensor",
	Index = 2,
	TestRun = new[] { MFC_07, MFC_15, MFC_16 }
)]
[CGxFC(@"^CG32.{6}$")]
internal class ProcessStatusTestGroup : ProcessStatusCoriolis
{
	public const string ProcessStatusGroupKey = "ProcessStatus";

	// The override exists only to carry this Test attribute, which names MFC_53 as a dependent
	// test.
	[Test(MFC_07, TestLevel.Level2, DependentTests = new[] { MFC_53 })]
	public override Task CheckForEntrainedGas(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		=> base.CheckForEntrainedGas(converter, deviceCommunicator, result);
}

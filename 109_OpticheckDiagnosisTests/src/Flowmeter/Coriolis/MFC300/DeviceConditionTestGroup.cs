/*
 * Declares the device-condition test group for devices matched by the CG32 pattern attribute. Its
 * single test has a body that completes at once, and its attribute names MFC_05 and MFC_53 as
 * dependent tests.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using static OpticheckDiagnosis.Tests.Flowmeter.Coriolis.TestsCoriolis;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300;

[TestGroup(
	NameKey = DeviceConditionGroupKey,
	CategoryNameKey = "SensorElectronics",
	Index = 0,
	TestRun = new[] { DEV_CONDITION }
)]
[CGxFC(@"^CG32.{6}$")]
internal class DeviceConditionTestGroup : DeviceConditionCoriolis
{
	public const string DeviceConditionGroupKey = "DeviceCondition";
	private const string DEV_CONDITION = "DEV_COND";

	// The patterns accept, for example, "CG32ABCDEF" (CG32 plus exactly six characters), and
	// "ER1.2.3a (1-12)" or "ER10.0.4b7".
	[Test(DEV_CONDITION, TestLevel.Level2, DependentTests = new[] { MFC_05, MFC_53 }, ReportSuccessfulDependentTestResults = true)]
	[CGxFC(@"^CG32.{6}$")]
	[ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
	public Task PrintDeviceCondition(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result) => Task.CompletedTask;
}

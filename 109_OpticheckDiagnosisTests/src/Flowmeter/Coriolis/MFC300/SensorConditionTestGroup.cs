/*
 * Declares the sensor-condition test group for the CG32 pattern. Two overrides pass straight to
 * the base checks only to attach Test attributes. One new test reads the SE long status word and
 * reports a single SESignals sub-result.
 */
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using static OpticheckDiagnosis.Tests.Flowmeter.Coriolis.TestsCoriolis;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300;

[TestGroup(
	NameKey = SensorConditionGroupKey,
	CategoryNameKey = "Sensor",
	Index = 0,
	TestRun = new[] { MFC_09, MFC_10, MFC_11, MFC_17, MFC_42, MFC_51 }
)]
[CGxFC(@"^CG32.{6}$")]
internal class SensorConditionTestGroup : SensorConditionCoriolis
{
	public const string SensorConditionGroupKey = "SensorCondition";

	[Test(MFC_09, TestLevel.Level2, DependentTests = new[] { MFC_53 })]
	public override Task CheckDriveLevel(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		=> base.CheckDriveLevel(converter, deviceCommunicator, result);

	[Test(MFC_17, TestLevel.Level2, DependentTests = new[] { MFC_53 })]
	public override Task CheckTubeFrequency(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		=> base.CheckTubeFrequency(converter, deviceCommunicator, result);

	[Test(MFC_42, TestLevel.Level2)]
	[CGxFC(@"^CG32.{6}$")]
	[ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
	public async Task CheckSESignals(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
	{
		// ReadUInt32 returns a success flag together with the value, and the value is used only
		// when the flag is true.
		var (successLongStatus, seLongStatus)=await deviceCommunicator.ReadUInt32(converter.SELongStatus);
		// A failed read adds a failed SESignals sub-result with the communication-error text and
		// returns, so the bit test never runs on an unread value.
		if (!successLongStatus)
		{
			result.AddSubResult(converter.Environment.Translations.SESignals, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
			return;
		}
		// Bit 11 (mask 2048 = 0x800) being set fails the test; for example, status 0x0801 fails
		// and 0x07FF passes.
		if ((seLongStatus & 2048u) == 2048u)
		{
			result.AddSubResult(converter.Environment.Translations.SESignals, TestStatus.Failed);
		}
		else
		{
			result.AddSubResult(converter.Environment.Translations.SESignals, TestStatus.Passed);
		}
	}
}

/*
 * Declares the device-condition test group for converters whose CG number matches the CG33
 * pattern, with one test run identified by DEV_COND. The test method adds nothing itself; its
 * attribute names MFC_05 and MFC_52 as dependent tests and asks for their successful results to be
 * reported as well.
 */
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    [TestGroup(NameKey = DeviceConditionGroupKey,
        CategoryNameKey = "SensorElectronics",
        Index = 0,
        TestRun = new[] { DEV_CONDITION })]
    [CGxFC(ConverterMFC400.CG33)]
    class DeviceConditionTestGroup : DeviceConditionCoriolis
	{
		public const string DeviceConditionGroupKey = "DeviceCondition";

		private const string DEV_CONDITION = "DEV_COND";

		[Test(DEV_CONDITION, TestLevel.Level2, DependentTests = new[] { "MFC_05", "MFC_52" },
			ReportSuccessfulDependentTestResults = true)]
        [CGxFC(ConverterMFC400.CG33)]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public Task PrintDeviceCondition(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Completes at once without reading the device or touching the result collector.
            return Task.CompletedTask;
        }
    }
}

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400.TestCategories.Sensor
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;

    /// <summary>
    /// The test group with the process status test result for MFC400.
    /// </summary>
    [TestGroup(NameKey = ProcessStatusGroupKey, CategoryNameKey = "Sensor", Index = 2, TestRun = new[] { "MFC_15", "MFC_16", "MFC_07" })]
    [CGxFC("^CG33.{6}$")]
    internal class ProcessStatusTestGroup : ProcessStatusCoriolis
    {
        /// <summary>
        /// The group id test.
        /// </summary>
        public const string ProcessStatusGroupKey = "ProcessStatus";

        /// <summary>
        /// Tests for entrained gas in the medium for MFC 400.
        /// </summary>
        /// <param name="converter">A converter devices to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns> A task view. </returns>
        [Test("MFC_07", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        public override Task CheckForEntrainedGas(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Overridden so the MFC400 version runs at FULL_DIAGNOSIS and declares MFC_52 as a
            // dependent test. It runs after MFC_15 and MFC_16 in this group's TestRun order.
            return base.CheckForEntrainedGas(converter, deviceCommunicator, result);
        }
    }
}

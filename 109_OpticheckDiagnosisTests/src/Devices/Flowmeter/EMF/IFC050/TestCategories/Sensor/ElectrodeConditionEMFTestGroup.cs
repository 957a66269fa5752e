namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC050.TestCategories.Sensor
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor;
    using OpticheckDiagnosis.Tests.Flowmeter.EMF;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;

    /// <summary>
    /// The test group with the electrode 2 voltage test result for IFC050 EMF.
    /// </summary>
    [TestGroup(NameKey = ElectrodeConditionGroupKey, CategoryNameKey = "Sensor", Index = 0, TestRun = new[] { "IFC_02_03" })]
    [CGxFC("^CG11.{6}$")]
    internal class ElectrodeConditionEMFTestGroup : ElectrodeConditionEMFCommon
    {
        /// <summary>
        /// Tests electrode 2 has a valid voltage value according to the specs.
        /// </summary>
        /// <param name="converter">The converter to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        [Test("IFC_02_03", TestLevel.Level2, IsAdditional = true, IsAdditionalSelectionReversed = true, NameKey = ElectrodeConditionKey, SkippedEntryKey = ElectrodeConditionSkippedEntryKey, SkippedDetaisKey = ElectrodeConditionSkippedDetaisKey)]
        [CGxFC("^CG11.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public override Task CheckElectrode2Voltages(ConverterEMF converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The attribute marks this test as additional with reversed selection, and supplies
            // skipped keys for the empty pipe case, so the framework can report it as skipped
            // rather than failed. Both terminals 2 and 3 are checked by the base call despite the
            // method name.
            return base.CheckElectrode2Voltages(converter, deviceCommunicator, result);
        }
    }
}

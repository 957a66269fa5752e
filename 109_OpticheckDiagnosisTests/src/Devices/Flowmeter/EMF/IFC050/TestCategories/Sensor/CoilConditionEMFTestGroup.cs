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
    /// The test group with the coil resistance test result for IFC050 EMF.
    /// </summary>
    [TestGroup(NameKey = CoilConditionGroupKey, CategoryNameKey = "Sensor", Index = 0, TestRun = new[] { "IFC_01" })]
    [CGxFC("^CG11.{6}$")]
    internal class CoilConditionEMFTestGroup : CoilConditionEMFCommon
    {
        /// <summary>
        /// Tests if the coil resistance has a valid value according to the specs.
        /// </summary>
        /// <param name="converter">The converter to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        [Test("IFC_01", TestLevel.Level2)]
        [CGxFC("^CG11.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public override Task CheckCoilResistance(ConverterEMF converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Overridden only to attach the IFC050 attributes; the CG11 pattern selects IFC050
            // devices and the test runs already at the CHECK_CONNECTION level. The resistance
            // limits and the pass or fail decision live entirely in the base class, so changing
            // them here would mean replacing the base call.
            return base.CheckCoilResistance(converter, deviceCommunicator, result);
        }
    }
}

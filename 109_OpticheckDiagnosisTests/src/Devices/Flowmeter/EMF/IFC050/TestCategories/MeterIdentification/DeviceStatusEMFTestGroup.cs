namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC050.TestCategories.MeterIdentification
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.MeterIdentification;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;

    /// <summary>
    /// The general test group with the results of the base data read for IFC050 EMF and AXXX.
    /// </summary>
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1, TestRun = new[] { "CheckConverterTemperature", nameof(CheckDeviceStatus) })]
    [CGxFC("^CG11.{6}$")]
    internal class DeviceStatusEMFTestGroup : DeviceStatusEMFCommon
    {
        /// <summary>
        /// Tests if the device status of the IFC050 EMF or AXXX does not report errors.
        /// </summary>
        /// <param name="converter">The converter to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        [Test(nameof(CheckDeviceStatus), TestLevel.Level2)]
        [CGxFC("^CG11.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public override Task CheckDeviceStatus(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Overridden only to attach IFC050 specific attributes; the CG11 pattern keeps this
            // group apart from the IFC100 group with the same name, which uses CG10. The inherited
            // check builds a fresh EMF status definition on every call and hands it to the shared
            // flowmeter status logic.
            return base.CheckDeviceStatus(converter, deviceCommunicator, result);
        }
    }
}

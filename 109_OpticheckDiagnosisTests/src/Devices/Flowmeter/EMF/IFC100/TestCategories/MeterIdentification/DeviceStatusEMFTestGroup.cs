namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC100.TestCategories.MeterIdentification
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.MeterIdentification;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;

    /// <summary>
    /// The general test group with the results of the base data read for IFC100 EMF.
    /// </summary>
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1, TestRun = new[] { "CheckConverterTemperature", nameof(CheckDeviceStatus) })]
    [CGxFC("^CG10.{6}$")]
    internal class DeviceStatusEMFTestGroup : DeviceStatusEMFCommon
    {
        /// <summary>
        /// Checks the device status for IFC100.
        /// </summary>
        /// <param name="converter">A converter devices to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        [Test(nameof(CheckDeviceStatus), TestLevel.Level2)]
        [CGxFC("^CG10.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public override Task CheckDeviceStatus(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The override exists so that this IFC100 group can carry its own Test, CGxFC and ER
            // attributes; the check itself is inherited unchanged. The CG10 pattern restricts the
            // test to IFC100 codes, while the TestRun entry for this method comes second, after
            // the converter temperature check, so the status read follows it.
            return base.CheckDeviceStatus(converter, deviceCommunicator, result);
        }
    }
}

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.MeterIdentification
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.Tests.Flowmeter.EMF;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Communication;

    /// <summary>
    /// The base test group with the results of the base data read for EMF.
    /// </summary>
    internal abstract class DeviceStatusEMFCommon : DeviceStatusFlowmeter
    {
        /// <summary>
        /// The group id test.
        /// </summary>
        public const string DeviceStatusGroupKey = nameof(CheckDeviceStatus);

        /// <summary>
        /// Tests if the device status of the IFC050 EMF or AXXX does not report errors.
        /// </summary>
        /// <param name="converter">The converter to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        public virtual async Task CheckDeviceStatus(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A new EMF status definition is created on every call and given to the shared
            // flowmeter logic, which decides what counts as a status error.
            DeviceStatusDefinitionEMF emf = new DeviceStatusDefinitionEMF();
            // The group key is derived from this method's name, so renaming the method also
            // changes the key the test groups register under.
            await CheckCustomDeviceStatus(converter, deviceCommunicator, result, emf);
        }
    }
}

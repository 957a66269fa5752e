namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.IO
{
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.Tests.Flowmeter.EMF;

    /// <summary>
    /// The base test group with analog/digital input/output test result for EMF.
    /// </summary>
    internal abstract class AnalogDigitalIOEMFComon : AnalogDigitalIOFlowmeterGeneric
    {
        /// <summary>
        /// Passes the EMF status definition to the generic IO checks, so both EMF families share
        /// one terminal evaluation.
        /// </summary>
        public AnalogDigitalIOEMFComon()
            : base(new DeviceStatusDefinitionEMF())
        {
        }
    }
}

/*
 * Gives EMF converters the GDC object ids for electronics temperature, coil resistance and the
 * electrode voltages on terminals 2 and 3. Each getter builds a new id from its fixed string on
 * every access.
 */
using HMI.Base;
using HMI.Base.Communication;
using LogLibrary;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF
{
    internal abstract class ConverterEMF : ConverterFlowmeter
    {
        public ConverterEMF(Environment env)
            : base(env)
        {
        }

        internal override GdcDeviceObjectId ElectronicsTemperature { get { return new GdcDeviceObjectId("1068.13"); } }
        /// <summary>
        /// Virtual, so a converter subclass can return a different object id.
        /// </summary>
        internal virtual GdcDeviceObjectId CoilResistance { get { return new GdcDeviceObjectId("1114.13"); } }
        internal virtual GdcDeviceObjectId ElectrodeVoltageTerminal2 { get { return new GdcDeviceObjectId("1062.13"); } }
        internal virtual GdcDeviceObjectId ElectrodeVoltageTerminal3 { get { return new GdcDeviceObjectId("1063.13"); } }
    }
}

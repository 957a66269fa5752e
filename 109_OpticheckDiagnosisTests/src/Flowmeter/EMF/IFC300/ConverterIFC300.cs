/*
 * Describes the IFC 300 EMF converter, matched by device codes of CG30 followed by exactly six
 * characters; it sets the display name, returns null for the NE107 status configuration and maps
 * all three hardware-detect terminals.
 */
using NE107.Lib;
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC300 {
    [CGxFC("^CG30.{6}$")]
    [Converter(TestCoveragePercentKey = 0)]
    internal class ConverterIFC300 : ConverterEMF
    {
        public const string CG30 = "^CG30.{6}$";

        public ConverterIFC300(Environment env) : base(env)
        {
            Name = "IFC 300".ToTextResource();
        }
        internal override INE107StatusConfig CreateNE107StatusConfig()
        {
            return null;
        }

        /// <summary>
        /// Unlike the IFC 050 and IFC 100 converters, none of the three terminals returns null
        /// here.
        /// </summary>
        internal override GdcDeviceObjectId HardwareDetectTerminalA { get { return new GdcDeviceObjectId("42070.33"); } }//INT_FILTER
        internal override GdcDeviceObjectId HardwareDetectTerminalB { get { return new GdcDeviceObjectId("42060.33"); } }//CHANGE_DETECT
        internal override GdcDeviceObjectId HardwareDetectTerminalC { get { return new GdcDeviceObjectId("42080.33"); } }//HARDWARE_STATUS_IO
    }
}

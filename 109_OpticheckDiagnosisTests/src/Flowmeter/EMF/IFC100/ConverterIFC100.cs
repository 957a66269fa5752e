/*
 * Describes the IFC 100 EMF converter, matched by device codes of CG10 followed by exactly six
 * characters; it sets the display name and returns null for the NE107 status configuration.
 */
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC100
{
    [CGxFC("^CG10.{6}$")]
    [Converter(TestCoveragePercentKey = 0)]
    internal class ConverterIFC100 : ConverterEMF
    {
        public const string CG10 = "^CG10.{6}$";

        public ConverterIFC100(Environment env) : base(env)
        {
            Name = "IFC 100".ToTextResource();
        }
        internal override INE107StatusConfig CreateNE107StatusConfig()
        {
            return null;
        }

        /// <summary>
        /// Terminals A and C map to hardware-detect object ids, while terminal B returns null.
        /// </summary>
        internal override GdcDeviceObjectId HardwareDetectTerminalA { get { return new GdcDeviceObjectId("42070.33"); } } //INT_FILTER
        internal override GdcDeviceObjectId HardwareDetectTerminalB { get { return null; } }//not available
        internal override GdcDeviceObjectId HardwareDetectTerminalC { get { return new GdcDeviceObjectId("42080.33"); } }//HARDWARE_STATUS_IO
    }
}

/*
 * Describes the IFC 050 EMF converter, matched by device codes of CG11 followed by exactly six
 * characters: it sets the display name, supplies no NE107 status configuration, and maps only
 * terminal A to a hardware-detect object.
 */
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC050
{
    [CGxFC("^CG11.{6}$")]
    [Converter(TestCoveragePercentKey = 0)]
    internal class ConverterIFC050 : ConverterEMF
    {
        public const string CG11 = "^CG11.{6}$";

        public ConverterIFC050(Environment env) : base(env)
        {
            Name = "IFC 050".ToTextResource();
        }
        internal override INE107StatusConfig CreateNE107StatusConfig()
        {
            return null;
        }

        internal override GdcDeviceObjectId HardwareDetectTerminalA { get { return new GdcDeviceObjectId("42070.33"); } } //INT_FILTER
        /// <summary>
        /// Terminals B and C return null instead of an object id.
        /// </summary>
        internal override GdcDeviceObjectId HardwareDetectTerminalB { get { return null; } }//Not available
        internal override GdcDeviceObjectId HardwareDetectTerminalC { get { return null; } }//Not available
    }
}

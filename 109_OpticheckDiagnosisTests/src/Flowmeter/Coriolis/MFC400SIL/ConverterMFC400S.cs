/*
 * Describes one converter variant to the test framework. The class attribute selects it for device
 * codes that match the pattern, and the overrides give the shared MFC 400 base class the device
 * object ids and the NE107 status configuration it reads. Each id property builds a new
 * GdcDeviceObjectId on every get, so no instance is shared between callers.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using NE107.Lib.Config;
using TextResources;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL.NE107.HART;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    /// <summary>
    /// The pattern accepts the four fixed characters "CG43" followed by exactly six characters of
    /// any kind, ten in all, and is the same text as the CG43 constant below.
    /// </summary>
    [CGxFC("^CG43.{6}$")]
    [Converter(TestCoveragePercentKey = 97)]
    internal class ConverterMFC400S : ConverterMFC400Common
    {
        public const string CG43 = "^CG43.{6}$";

        public ConverterMFC400S(Environment env)
          : base(env)
        {
            this.Name = "MFC 400".ToTextResource();
        }

        /// <summary>
        /// A new configuration object is created on every call; nothing is cached here.
        /// </summary>
        internal override INE107StatusConfig CreateNE107StatusConfig() => (INE107StatusConfig) new NE107StatusConfig();

        internal override GdcDeviceObjectId CorrectionMode
        {
            get
            {
                return new GdcDeviceObjectId("53830.33");
            }
        }

        /// <summary>
        /// Unlike the other ids, this property is declared here rather than overridden, and it is
        /// virtual so derived converters can supply their own id.
        /// </summary>
        internal virtual GdcDeviceObjectId SILMode
        {
            get
            {
                return new GdcDeviceObjectId("24110.33");
            }
        }

        internal override GdcDeviceObjectId VNumberConverter
        {
            get
            {
                return new GdcDeviceObjectId("33117.33");
            }
        }

        internal override GdcDeviceObjectId BleConnection
        {
            get
            {
                return new GdcDeviceObjectId("26495.29");
            }
        }

        internal override GdcDeviceObjectId TerminalACurrentOutput => new GdcDeviceObjectId("23565.13");

        internal override GdcDeviceObjectId TerminalBCurrentOutput => new GdcDeviceObjectId("23821.13");

        internal override GdcDeviceObjectId TerminalCCurrentOutput => new GdcDeviceObjectId("24091.25");
    }
}

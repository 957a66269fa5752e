/*
 * Abstract Coriolis converter base that holds the GDC object ids shared by its subclasses. Apart
 * from passing the environment to ConverterCoriolis, it adds only id properties, and each one
 * returns a new object on every access.
 */
using System;
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common
{
    internal abstract class ConverterMFC400Common : ConverterCoriolis
    {
        /// <summary>
        /// Initializes this converter
        /// </summary>
        /// <param name="env">Value of <see cref="Environment"/></param>
        public ConverterMFC400Common(Environment env) : base(env)
        {
        }

        /// <summary>
        /// These override the ConverterCoriolis ids with values that differ from the MFC 300's
        /// 1882.29, 1884.29 and 1671.13.
        /// </summary>
        internal override GdcDeviceObjectId MinimumTubeFrequency => new GdcDeviceObjectId("53824.33");

        internal override GdcDeviceObjectId MaximumTubeFrequency => new GdcDeviceObjectId("53828.33");

        internal override GdcDeviceObjectId ElectronicsTemperature => new GdcDeviceObjectId("1670.13");

        /// <summary>
        /// Differs from the MFC 300's 53200.33, while AutomaticZeroCalibration shares 1691.13.
        /// NewZeroCalibrationValuePercent has no MFC 300 counterpart.
        /// </summary>
        internal virtual GdcDeviceObjectId OldZeroCalibrationValuePercent => new GdcDeviceObjectId("53201.33");

        internal virtual GdcDeviceObjectId NewZeroCalibrationValuePercent => new GdcDeviceObjectId("1965.29");

        internal virtual GdcDeviceObjectId AutomaticZeroCalibration => new GdcDeviceObjectId("1691.13");
    }
}

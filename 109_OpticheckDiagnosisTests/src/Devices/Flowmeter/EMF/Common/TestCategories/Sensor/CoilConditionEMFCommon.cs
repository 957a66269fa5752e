namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor
{
    using System;
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Flowmeter.EMF;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestStatus = OpticheckDiagnosis.TestFramework.TestStatus;

    /// <summary>
    /// The bases test group with resistance of the coils test for EMF.
    /// </summary>
    internal abstract class CoilConditionEMFCommon
    {
        /// <summary>
        /// The group id test.
        /// </summary>
        public const string CoilConditionGroupKey = "CoilCondition";

        /// <summary>
        /// Unit label passed with every resistance sub result, so reports show readings and limits
        /// in ohms.
        /// </summary>
        private const string Ohm = "Ω";

        /// <summary>
        /// Readings below 10 ohms, or NaN, fail and report the measured value itself with an equals
        /// sign.
        /// </summary>
        private const float CoilMinResistance = 10;
        /// <summary>
        /// Readings above 220 ohms fail but report the limit with a greater than sign, so 300 ohms
        /// appears as &gt; 220 Ω.
        /// </summary>
        private const float CoilMaxResistance = 220;

        /// <summary>
        /// Tests if the coil resistance has a valid value according to the specs.
        /// </summary>
        /// <param name="converter">The converter to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        public virtual async Task CheckCoilResistance(ConverterEMF converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            (bool operational, float coilResistance) = await deviceCommunicator.ReadFloat(converter.CoilResistance);

            // When the read fails, the value is not judged at all and a converter repair is
            // requested instead of a sensor repair.
            if (operational)
            {
                // Checked first because NaN compares false here; NaN then falls to the next branch
                // and fails there.
                if (coilResistance > CoilMaxResistance)
                {
                    result.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, CoilMaxResistance, Ohm, TestStatus.Failed, ">")
                        .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE);
                }
                else if (coilResistance < CoilMinResistance || float.IsNaN(coilResistance))
                {
                    // Both failing branches request the same sensor or coil connection repair;
                    // only the shown value and comparison sign differ.
                    result.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, coilResistance, Ohm, TestStatus.Failed, "=")
                        .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE);
                }
                else
                {
                    // Exactly 10 and exactly 220 ohms pass, since both bounds are exclusive in the
                    // failing comparisons.
                    result.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, coilResistance, Ohm, TestStatus.OK, "=");
                }
            }
            else
            {
                // Reports the failed live value read without a number, so a communication fault is
                // never shown as an out of range resistance.
                result.AddSubResult(converter.Environment.Translations.READ_LIVE_VALUE_COIL_RESISTANCE, TestStatus.Failed)
                    .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_COIL_RESISTANCE);
            }
        }
    }
}

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor
{
    using System;
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Flowmeter.EMF;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestStatus = OpticheckDiagnosis.TestFramework.TestStatus;

    /// <summary>
    /// The bases test group with electrode 2 voltage test for EMF.
    /// </summary>
    internal abstract class ElectrodeConditionEMFCommon
    {
        /// <summary>
        /// The test group key. 
        /// </summary>
        public const string ElectrodeConditionGroupKey = "ElectrodeCondition";

        /// <summary>
        /// The test key.
        /// </summary>
        public const string ElectrodeConditionKey = "EmptyPipe";

        /// <summary>
        /// The skipped entry key.
        /// </summary>
        public const string ElectrodeConditionSkippedEntryKey = "ELECTRODE_VOLTAGES";

        /// <summary>
        /// The skipped details key.
        /// </summary>
        public const string ElectrodeConditionSkippedDetaisKey = "CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE";

        /// <summary>
        /// Unit label for both electrode voltage sub results.
        /// </summary>
        private const string Volt = "V";

        /// <summary>
        /// Each electrode must lie within 0.5 V of this 2.05 V reference, giving a passing band of
        /// 1.55 V to 2.55 V inclusive.
        /// </summary>
        private const float ElectrodeReferenceVoltage = 2.05f;
        /// <summary>
        /// Deviation is compared with a strict greater than, so exactly 0.5 V off still passes, for
        /// example 2.55 V.
        /// </summary>
        private const float ElectrodeMaxDeviationVoltage = 0.5f;

        /// <summary>
        /// Tests electrode 2 and 3 has a valid voltage value according to the specs.
        /// </summary>
        /// <param name="converter">The converter to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        public virtual async Task CheckElectrode2Voltages(ConverterEMF converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            (bool operational, float electrodeVoltage) = await deviceCommunicator.ReadFloat(converter.ElectrodeVoltageTerminal2);

            // A failed read of terminal 2 does not stop the check; terminal 3 is still read and
            // reported.
            if (operational)
            {
                // A NaN reading is treated as out of range, so it lands in the failing branch
                // below.
                if (float.IsNaN(electrodeVoltage) || Math.Abs(electrodeVoltage - ElectrodeReferenceVoltage) > ElectrodeMaxDeviationVoltage)
                {
                    // Reports the measured value, not the limit, and asks for sensor or electrode
                    // connection repair.
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_2, electrodeVoltage, Volt, TestStatus.Failed, "=")
                        .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE);
                }
                else
                {
                    // Passing readings are still recorded with their value so the report lists
                    // both terminals.
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_2, electrodeVoltage, Volt, TestStatus.OK, "=");
                }
            }
            else
            {
                // A failed read asks for converter repair, separating communication faults from
                // electrode faults.
                result.AddSubResult(converter.Environment.Translations.READ_LIVE_VALUE_ELECTRODE_2_VOLTAGE, TestStatus.Failed)
                    .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_2);
            }

            (operational, electrodeVoltage) = await deviceCommunicator.ReadFloat(converter.ElectrodeVoltageTerminal3);

            // Same rules as terminal 2, applied independently; each terminal adds its own sub
            // result.
            if (operational)
            {
                // Uses the same reference and deviation as terminal 2, so both electrodes share
                // one passing band.
                if (float.IsNaN(electrodeVoltage) || Math.Abs(electrodeVoltage - ElectrodeReferenceVoltage) > ElectrodeMaxDeviationVoltage)
                {
                    // Same sensor or electrode repair action as terminal 2; the entry name tells
                    // the terminals apart.
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_3, electrodeVoltage, Volt, TestStatus.Failed, "=")
                        .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE);
                }
                else
                {
                    // Recorded with its value like terminal 2.
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_3, electrodeVoltage, Volt, TestStatus.OK, "=");
                }
            }
            else
            {
                // Terminal 3 has its own read failure entry and its own converter repair action.
                result.AddSubResult(converter.Environment.Translations.READ_LIVE_VALUE_ELECTRODE_3_VOLTAGE, TestStatus.Failed)
                    .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_3);
            }
        }
    }
}

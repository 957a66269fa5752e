/*
 * Checks the electrode voltages at terminals 2 and 3 against 2.05 V ± 0.5 V. Each terminal is
 * checked the same way: read a float, fail with a sensor-repair action when it is NaN or outside
 * the window, and pass otherwise. A failed read adds a fail with a converter-repair action. The
 * terminal 3 check runs whatever happened at terminal 2, so every run adds two sub-results.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF
{
    [TestGroup(NameKey = ElectrodeConditionGroupKey, CategoryNameKey = "Sensor", Index = 0, TestRun = new[] { "IFC_02_03" })]
    [SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
    class ElectrodeConditionEMF
    {
        public const string ElectrodeConditionGroupKey = "ElectrodeCondition";

        // These keys are passed to the Test attribute below. They name the test and the entry and
        // details shown when it is skipped.
        public const string ElectrodeConditionKey = "EmptyPipe";
        public const string ElectrodeConditionSkippedEntryKey = "ELECTRODE_VOLTAGES";
        public const string ElectrodeConditionSkippedDetaisKey = "CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE";

        private const String Volt = "V";

        // The window is 1.55 to 2.55 V, inclusive. A reading of 2.60 deviates by 0.55 and fails,
        // while 1.60 deviates by 0.45 and passes.
        private const float ElectrodeReferenceVoltage = 2.05F;
        private const float ElectrodeMaxDeviationVoltage = 0.5F;

        // The test is marked additional with reversed selection, and its skip texts come from the
        // empty-pipe keys above.
        [Test("IFC_02_03", TestLevel.Level2, IsAdditional = true, IsAdditionalSelectionReversed = true, NameKey = ElectrodeConditionKey, SkippedEntryKey = ElectrodeConditionSkippedEntryKey, SkippedDetaisKey = ElectrodeConditionSkippedDetaisKey), SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public virtual async Task CheckElectrode2Voltages(ConverterEMF converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (success, Value) = await deviceCommunicator.ReadFloat(converter.ElectrodeVoltageTerminal2);
            if (success)
            {
                // A NaN reading is treated as out of range, so it fails.
                if (Single.IsNaN(Value) || Math.Abs(Value - ElectrodeReferenceVoltage) > ElectrodeMaxDeviationVoltage)
                {
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_2, Value, Volt, TestStatus.Fail, "=").
                        AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_2, Value, Volt, TestStatus.Pass, "=");
                }
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.READ_LIVE_VALUE_ELECTRODE_2_VOLTAGE, TestStatus.Fail).
                    AddRequiredAction(converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_2);
            }

            // Terminal 3 is read even if the terminal 2 read failed or its value was out of range.
            var (successV3, ValueV3) = await deviceCommunicator.ReadFloat(converter.ElectrodeVoltageTerminal3);
            if (successV3)
            {
                // Same rule as terminal 2: NaN or a deviation above 0.5 V fails.
                if (Single.IsNaN(ValueV3) || Math.Abs(ValueV3 - ElectrodeReferenceVoltage) > ElectrodeMaxDeviationVoltage)
                {
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_3, ValueV3, Volt, TestStatus.Fail, "=").
                        AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.ELECTRODE_VOLTAGE_TERMINAL_3, ValueV3, Volt, TestStatus.Pass, "=");
                }
            }
            else
            {
                // The terminal 3 read failed, so the action points at the converter for that
                // terminal.
                result.AddSubResult(converter.Environment.Translations.READ_LIVE_VALUE_ELECTRODE_3_VOLTAGE, TestStatus.Fail).
                    AddRequiredAction(converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_3);
            }
        }
    }
}

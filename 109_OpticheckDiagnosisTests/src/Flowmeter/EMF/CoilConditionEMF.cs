/*
 * Reads the coil resistance as a float and grades it against a 10 to 220 Ω window. A pass or fail
 * sub-result is added, and a fail also gets a sensor-repair action. A failed read adds a fail with
 * a converter-repair action instead, so every run adds exactly one sub-result.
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
    [TestGroup(NameKey = CoilConditionGroupKey, CategoryNameKey = "Sensor", Index = 0, TestRun = new[] { "IFC_01" })]
    [SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
    class CoilConditionEMF
    {
        public const string CoilConditionGroupKey = "CoilCondition";
        private const String Ohm = "Ω";

        // Both limits are inclusive: readings of exactly 10 or 220 Ω pass.
        private const float CoilMinResistance = 10.0F;
        private const float CoilMaxResistance = 220.0F;

        [Test("IFC_01", TestLevel.Level2), SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public virtual async Task CheckCoilResistance(ConverterEMF converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (success, Value) =  await deviceCommunicator.ReadFloat(converter.CoilResistance);
            if (success)
            {
                // Above the maximum, the reported value is the 220 limit with the ">" operator,
                // not the reading. For example, a reading of 250 is reported as "> 220 Ω".
                if(Value > CoilMaxResistance)
                {
                    result.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, CoilMaxResistance, Ohm, TestStatus.Fail, ">").
                        AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE);
                }
                else if((Value < CoilMinResistance) || (Single.IsNaN(Value)))
                {
                    // NaN is caught here explicitly. Every comparison with NaN is false, so
                    // without this check it would fall through to the pass branch. Low readings
                    // and NaN are reported with their actual value.
                    result.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, Value, Ohm, TestStatus.Fail, "=").
                        AddRequiredAction(converter.Environment.Translations.REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, Value, Ohm, TestStatus.Pass, "=");
                }
            }
            else
            {
                // The read itself failed, so no value is reported and the repair action points at
                // the converter rather than the sensor.
                result.AddSubResult(converter.Environment.Translations.READ_LIVE_VALUE_COIL_RESISTANCE, TestStatus.Fail).
                    AddRequiredAction(converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_COIL_RESISTANCE);
            }
        }
    }
}

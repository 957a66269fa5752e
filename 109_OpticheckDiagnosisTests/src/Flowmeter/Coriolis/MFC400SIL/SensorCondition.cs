/*
 * Declares the sensor condition test group for CG43 devices and fixes its run order. Two inherited
 * checks are overridden only to attach production-level attributes and a dependency on sMFC_52.
 * The drive current phase check forwards to a base overload with an extra argument of 36. The two
 * DC offset checks each read one diagnostics structure and grade a single float from it against
 * the same symmetric limit.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Flowmeter.Converter;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    [TestGroup(NameKey = SensorConditionGroupKey, CategoryNameKey = TestGroup.Sensor, Index = 0, TestRun = new[] {sMFC_09, sMFC_22, sMFC_10, sMFC_11, sMFC_17, sMFC_31, sMFC_32, sMFC_51 })]
    [SupportedCG(new[] { "^CG43.{6}$" })]
    internal class SensorCondition : SensorConditionCoriolis
    {
        public const string SensorConditionGroupKey = "SensorCondition";

        // The body adds nothing, so the only effect of this override is the attribute, which sets
        // production level and the sMFC_52 dependency.
        [Test(sMFC_09, TestLevel.Production, DependentTests=new []{sMFC_52})]
        public override Task CheckDriveLevel(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckDriveLevel(converter, deviceCommunicator, result);
        }
        
        [Test(sMFC_17, TestLevel.Production, DependentTests = new []{sMFC_52})]
        public override Task CheckTubeFrequency(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckTubeFrequency(converter, deviceCommunicator, result);
        }

        // Calls the four-argument base overload with 36. What that argument controls is decided in
        // the base method.
        [Test(sMFC_22, TestLevel.Production, DependentTests=new []{sMFC_52}), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public Task CheckDriveCurrentPhase(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckDriveCurrentPhase(converter, deviceCommunicator, result, 36);
        }

        [Test(sMFC_31, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckADCOffset(ConverterCoriolis converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Reads the diagnostics structure. A failed read, or no float at offset 52, is
            // reported as a communication error and ends the check without grading.
            var sed = await deviceCommunicator.ReadObject(converter.SEDiagStruct2, null);
            if (!sed.IsSuccess || !sed.GetFloat(52, out float dc))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            // The limits are exclusive: exactly 0.1 V or -0.1 V passes, while 0.12 V or -0.11 V
            // fails and adds the open-circuit action for sensor A. A pass is recorded as
            // OKNotAttained, like the other checks in this group.
            if (dc > 0.1f || dc < -0.1f)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, dc, "V", TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorA);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, dc, "V", TestStatus.OKNotAttained);
            }
        }

        [Test(sMFC_32, TestLevel.FieldTest), SupportedCG(new[] { "^CG43.{6}$" }), SupportedER(new[] { @"^ER\d+\.\d+\.\d+\w\s*\d*$" })]
        public async Task CheckBDCOffset(ConverterCoriolis converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Uses the same steps and limit as the A check, but reads offset 56 and reports
            // against sensor B, including the sensor B open-circuit action.
            var sed = await deviceCommunicator.ReadObject(converter.SEDiagStruct2, null);
            if (!sed.IsSuccess || !sed.GetFloat(56, out float dc))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, converter.Environment.Translations.CommunicationError, TestStatus.SystemError);
                return;
            }
            if (dc > 0.1f || dc < -0.1f)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, dc, "V", TestStatus.SystemError).AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorB);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, dc, "V", TestStatus.OKNotAttained);
            }
        }
    }
}

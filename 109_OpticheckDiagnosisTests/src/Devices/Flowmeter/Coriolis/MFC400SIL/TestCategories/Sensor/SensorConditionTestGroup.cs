/*
 * Sets up the sensor condition group in the sensor category for converters matching ^CG43 plus six
 * characters. Three tests reuse SensorConditionCoriolis logic: two overrides and one new method
 * pass straight to the base, so that each can carry its own Test attribute listing MFC_52 as a
 * dependent test. The two DC offset tests each read one float from SEDiagStruct2 and accept it
 * within ±0.1 V.
 */
using System.Threading.Tasks;

using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400SIL.TestCategories.Sensor
{
    [TestGroup(NameKey = SensorConditionGroupKey, CategoryNameKey = Infrastructure.Converter.SensorCatKey, Index = 0, TestRun = new string[] { "MFC_09", "MFC_22", "MFC_10", "MFC_11", "MFC_17", "MFC_31", "MFC_32", "MFC_51" })]
    [CGxFC("^CG43.{6}$")]
    internal class SensorConditionTestGroup : SensorConditionCoriolis
    {
        public const string SensorConditionGroupKey = "SensorCondition";

        // Overrides only to restate the attribute with MFC_52 as a dependent test; the behaviour
        // is the base method's.
        [Test("MFC_09", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        public override Task CheckDriveLevel(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckDriveLevel(converter, deviceCommunicator, result);
        }

        [Test("MFC_17", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        public override Task CheckTubeFrequency(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckTubeFrequency(converter, deviceCommunicator, result);
        }

        // Declared without override; it calls the base overload that takes a fourth argument and
        // passes 36 as given.
        [Test("MFC_22", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public Task CheckDriveCurrentPhase(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckDriveCurrentPhase(converter, deviceCommunicator, result, 36);
        }

        // Reads the float at offset 52 of SEDiagStruct2. The bounds are inclusive, so -0.1 V
        // passes, while 0.12 V fails with the OpenCircuitSensorA action.
        [Test("MFC_31", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckADCOffset(ConverterCoriolis converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult sensorElectronicDiagnosisStructAccess = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            // A failed transaction and a missing float both record a communication error and stop
            // the test.
            if (!sensorElectronicDiagnosisStructAccess.IsSuccess || !sensorElectronicDiagnosisStructAccess.GetFloat(52, out float dcOffsetA))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            if (dcOffsetA > 0.1f || dcOffsetA < -0.1f)
            {
                // The measured float itself is reported with the unit V in both branches.
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, dcOffsetA, "V", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorA);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, dcOffsetA, "V", TestStatus.Passed, "=");
            }
        }

        // Mirrors MFC_31 for the B channel: it reads offset 56, uses the same ±0.1 V band and
        // attaches the OpenCircuitSensorB action on failure.
        [Test("MFC_32", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckBDCOffset(ConverterCoriolis converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult sensorElectronicDiagnosisStructAccess = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            if (!sensorElectronicDiagnosisStructAccess.IsSuccess || !sensorElectronicDiagnosisStructAccess.GetFloat(56, out float dcOffsetB))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            if (dcOffsetB > 0.1f || dcOffsetB < -0.1f)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, dcOffsetB, "V", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorB);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, dcOffsetB, "V", TestStatus.Passed, "=");
            }
        }
    }
}

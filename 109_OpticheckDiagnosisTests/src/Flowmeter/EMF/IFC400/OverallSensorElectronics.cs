/*
 * Runs two IFC400 sensor-electronics checks for converter CG40; each reads a long status object
 * and maps specific bits to Fail or OK. The class has no base class and adds at most one
 * sub-result of its own per check. When the calibration bit is set, the calibration check also
 * runs another test class's backplane fan check on the same result collector.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(
        NameKey = OverallSensorElectronicsGroupKey,
        CategoryNameKey = "SensorElectronics",
        Index = 1,
        TestRun = new[]
        {
            "IFC_04",
            "IFC_05"
        })]
    [SupportedCG(ConverterCG.CG40)]
    class OverallSensorElectronics
    {
        public const string OverallSensorElectronicsGroupKey = "OverallSensorElectronics";

        [Test("IFC_04", TestLevel.Execution)]
        [SupportedCG(ConverterCG.CG40)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckSensorElectronicsData(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var response = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!response.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Indexes bytes 1 and 2 directly, so the response data must hold at least three bytes.
            // Byte 1 bit 3 is tested first, so with Data[1] of 0x0C the configuration failure is
            // reported and byte 2 is never examined.
            if ((response.Data[1] & 8) == 8)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, TestStatus.Fail)
                  .AddRequiredAction(converter.Environment.Translations.SE_CONFIGURATION_FAIL);
            }

            else if ((response.Data[2] & 32) == 32)
            {
                // Reached only when byte 1 bit 3 is clear; byte 2 bit 5 (value 32) maps to the SIL
                // configuration failure.
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, TestStatus.Fail).AddRequiredAction(converter.Environment.Translations.SE_SIL_CONFIGURATION_FAIL);
            }

            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, TestStatus.OK);
            }
        }

        [Test("IFC_05", TestLevel.Execution)]
        [SupportedCG(ConverterCG.CG40)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckSensorElectronicsCalibration(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var response = await deviceCommunicator.ReadObject(converter.ElectrodeLongStatus);
            if (!response.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_CALIBRATION, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Only bit 6 of byte 1 (value 64) is tested; it marks the calibration as out of range.
            if ((response.Data[1] & 64) == 64)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_CALIBRATION, TestStatus.Fail)
                  .AddRequiredAction(converter.Environment.Translations.SE_CALIBRATION_OUT_OF_RANGE);

                // A new ElectronicsTemperatureSE instance runs its backplane fan check with the
                // same converter, communicator and collector, so its sub-results come after the
                // calibration failure. This happens only on the failing path.
                await new ElectronicsTemperatureSE().CheckBackplaneFan(converter, deviceCommunicator, result);
            }

            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_CALIBRATION, TestStatus.OK);
            }
        }
    }
}

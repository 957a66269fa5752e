/*
 * Runs the sensor-electronics test group for MFC300 converters. Each test reads one value through
 * the GDC communicator, checks it, and adds one sub-result, usually after an early return. A
 * failed read is recorded as Failed with a communication-error text. Most tests check bits of the
 * SE long status word. MFC_45 and MFC_46 use the second status word, MFC_14 checks a temperature,
 * and MFC_38 combines a control setting with a status bit. Tests that need members beyond
 * ConverterFlowmeter take ConverterMFC300 instead.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC300.TestCategories.SensorElectronics
{
    /// <summary>
    /// TestRun gives the run order, which differs from the order of the methods below.
    /// </summary>
    [TestGroup(NameKey = SignalEvaluationGroupKey, CategoryNameKey = "SensorElectronics", Index = 1,
        TestRun = new[]
        {
            "MFC_14", "MFC_38", "MFC_40", "MFC_45", "MFC_43", "MFC_46", "MFC_47", "MFC_48", "MFC_49"
        })]
    [CGxFC(@"^CG32.{6}$")]
    internal class SignalEvaluationTestGroup : SignalEvaluationCoriolis
    {
        public const string SignalEvaluationGroupKey = "SignalEvaluation";

        [Test("MFC_38", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSystemControlState(ConverterMFC300 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Unlike the other tests here, a failed read does not return. Evaluation goes on with
            // whatever value the communicator produced, so the SystemControl label can receive
            // more than one sub-result.
            var (isControlOk, systemControlFunction) = await deviceCommunicator.ReadUInt8(converter.SystemControlFunction);
            if (!isControlOk)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }

            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }

            // A control function value of 1 is reported as Off, and the status word is not
            // examined.
            if (systemControlFunction == 1)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.Off, TestStatus.Warning);
                return;
            }

            // Bit 23 is mask 0x800000; when it is clear, control is reported as on but inactive.
            if ((commands & (1 << 23)) != (1 << 23))
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl,
                                    converter.Environment.Translations.OnAndInactive, TestStatus.Warning);
                return;
            }

            // All three outcomes of this test are Warning, including on and active.
            result.AddSubResult(converter.Environment.Translations.SystemControl,
                                converter.Environment.Translations.OnAndActive, TestStatus.Warning);
        }

        [Test("MFC_14", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSETemperature(ConverterMFC300 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The raw value is treated as kelvin and converted below before any comparison.
            var (isOk, actualTemperature) = await deviceCommunicator.ReadFloat(converter.SETemperature);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.SETemperature, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // For example, 373.15 K becomes 100 °C and fails the check, while 300 K becomes about
            // 26.85 °C and passes.
            actualTemperature -= 273.15f;
            // The accepted range is inclusive: exactly 85 or -40 °C passes.
            if (actualTemperature > 85 || actualTemperature < -40)
            {
                // The converted Celsius value is reported with its unit, together with a required
                // action.
                result.AddSubResult(converter.Environment.Translations.SETemperature, actualTemperature, "°C", TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.SETemperatureOutOfRange);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.SETemperature, actualTemperature, "°C", TestStatus.Passed);
        }

        [Test("MFC_40", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSEConfigurationData(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.ConfigData, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Either bit 14 (0x4000) or bit 15 (0x8000) gives a Warning under the ConfigDataError
            // label rather than the ConfigData label used for the other outcomes.
            if ((commands & (1 << 14)) == (1 << 14) || (commands & (1 << 15)) == (1 << 15))
            {
                result.AddSubResult(converter.Environment.Translations.ConfigDataError, TestStatus.Warning);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.ConfigData, TestStatus.Passed);
        }

        [Test("MFC_43", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSEAmplifier(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierCircuit, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Bit 8 is mask 0x100. MFC_49 tests the same bit of the same word, so both tests fail
            // together.
            if ((commands & (1 << 8)) == (1 << 8))
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierCircuit, TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.ErrorInSEAmplifierCircuit);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.DriveAmplifierCircuit, TestStatus.Passed);
        }

        [Test("MFC_45", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSETemperatureAndStrainCircuit(ConverterMFC300 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // This test reads the second status word, which is why it takes ConverterMFC300 rather
            // than ConverterFlowmeter.
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus2);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Bit 12 of the second status word, mask 0x1000, marks a fault in the SE temperature
            // and strain circuit.
            if ((commands & (1 << 12)) == (1 << 12))
            {
                result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.ErrorInSETempAndStrainCircuit_MFC300);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, TestStatus.Passed);
        }

        [Test("MFC_46", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSEMemory(ConverterMFC300 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus2);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.SEMemory, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Bit 16 of the second status word, mask 0x10000; when set, the test fails with a
            // required action.
            if ((commands & (1 << 16)) == (1 << 16))
            {
                result.AddSubResult(converter.Environment.Translations.SEMemory, TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.ErrorInSEMemory);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.SEMemory, TestStatus.Passed);
        }

        [Test("MFC_47", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSECommunication(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.SECommunication, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Either bit 25 (0x2000000) or bit 26 (0x4000000) fails the test; for example,
            // commands = 0x4000000 takes this branch.
            if ((commands & (1 << 25)) == (1 << 25) || (commands & (1 << 26)) == (1 << 26))
            {
                result.AddSubResult(converter.Environment.Translations.SECommunication, TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.ErrorInSECommunication);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.SECommunication, TestStatus.Passed);
        }

        [Test("MFC_48", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSEInterface(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.SEInterface, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Bit 29 (0x20000000) or bit 17 (0x20000) fails the test. Bit 17 is also the bit
            // MFC_53 reads for the resonance check.
            if ((commands & (1 << 29)) == (1 << 29) || (commands & (1 << 17)) == (1 << 17))
            {
                result.AddSubResult(converter.Environment.Translations.SEInterface, TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.ErrorInSEInterface);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.SEInterface, TestStatus.Passed);
        }

        [Test("MFC_49", TestLevel.Level2)]
        [CGxFC(@"^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSEDataDifferent(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (isOk, commands) = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            if (!isOk)
            {
                result.AddSubResult(converter.Environment.Translations.SEDataDifferent, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Bit 8 is the same bit CheckSEAmplifier tests, so a set bit fails both tests, each
            // with its own required action.
            if ((commands & (1 << 8)) == (1 << 8))
            {
                result.AddSubResult(converter.Environment.Translations.SEDataDifferent, TestStatus.Failed)
                .AddRequiredAction(converter.Environment.Translations.ErrorInSEDataDifferent);
                return;
            }

            result.AddSubResult(converter.Environment.Translations.SEDataDifferent, TestStatus.Passed);
        }
    }
}

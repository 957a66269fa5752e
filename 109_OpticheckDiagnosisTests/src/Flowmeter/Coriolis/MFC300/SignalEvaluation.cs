/*
 * Runs the CG32 sensor-electronics signal checks. Each check reads one source through the device
 * communicator: the SE long status word, the second long status word SELongStatus2, the SE
 * temperature float, or the system-control byte. It then adds one subresult. A failed read becomes
 * an Error with the CommunicationError text; otherwise a bit test or a range test picks the
 * status, and for errors adds a required action. Checks that need the same status word each read
 * it themselves, so every check makes its own device read and can fail on its own.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    [TestGroup(NameKey = SignalEvaluationGroupKey, CategoryNameKey = CategoryTranslationKeys.SensorElectronics, Index = 1, TestRun = new string[] { MFC_14, MFC_38, MFC_40, MFC_45, MFC_43, MFC_46, MFC_47, MFC_48, MFC_49 })]
    [SupportedCG(CGRegex.CG32)]
    internal class SignalEvaluation : SignalEvaluationCoriolis
    {
        public const string SignalEvaluationGroupKey = "SignalEvaluation";

        [Test(MFC_38)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSystemControlState(ConverterMFC300 converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            // The control byte is read first. On failure the method returns before reading the
            // status word, so at most one communication-error subresult is added.
            var systemControlFunctionQuery = await deviceCommunicator.ReadByte(converter.SystemControlFunction);

            if (!systemControlFunctionQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.CommunicationError, TestStatus.Error);
                return;
            }

            // The value is used only after the success check above.
            var systemControlFunction = systemControlFunctionQuery.value;

            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            if (!seLongStatusQuery.success)
            {
                // A status-word failure is reported with the same label and text as a byte
                // failure, so the two cannot be told apart in the result.
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.CommunicationError, TestStatus.Error);
                return;
            }

            var seLongStatus = seLongStatusQuery.value;

            // A byte value of 1 is checked first and decides the result whatever the status word
            // holds. Otherwise bit 23 (8388608) decides: clear gives OnAndInactive, set gives
            // OnAndActive. For example, byte 0 with status 0x00800000 gives OnAndActive. Every
            // branch reports Warning, so only the text differs.
            if (systemControlFunction == 1)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.Off, TestStatus.Warning);
            }
            else if ((seLongStatus & 8388608u) != 8388608u)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.OnAndInactive, TestStatus.Warning);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.OnAndActive, TestStatus.Warning);
            }
        }

        [Test(MFC_14)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSETemperature(ConverterMFC300 converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            // The temperature is read as a float; the conversion below shows that the device value
            // is in kelvin.
            var seTemperatureQuery = await deviceCommunicator.ReadFloat(converter.SETemperature);

            if (!seTemperatureQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.SETemperature, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var value = seTemperatureQuery.value;

                // Subtracting 273.15 converts kelvin to degrees Celsius. For example, a reading of
                // 300.0 becomes 26.85 °C.
                value -= 273.15f;

                // The accepted band is -40 to 85 °C and both ends pass. A reading of 358.15 gives
                // 85.0 and OK; 358.25 gives about 85.1 and an Error with the out-of-range action.
                // A NaN reading fails both comparisons and lands in the OK branch.
                if (value > 85f || value < -40f)
                {
                    // The converted Celsius value is reported with its unit and the "=" relation
                    // in both branches, so the user sees the measured value whether or not it is
                    // in range.
                    result.AddSubResult(converter.Environment.Translations.SETemperature, value, "°C", TestStatus.Error, "=").AddRequiredAction(converter.Environment.Translations.SETemperatureOutOfRange);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.SETemperature, value, "°C", TestStatus.OK, "=");
                }
            }
        }

        [Test(MFC_40)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSEConfigurationData(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            if (!seLongStatusQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.ConfigData, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus = seLongStatusQuery.value;

                // Either bit 14 (16384) or bit 15 (32768) triggers the warning. For example,
                // 0x00004000 and 0x0000C000 both warn, and 0x00002000 does not. The warning uses
                // the ConfigDataError label; the clear case uses ConfigData with Info.
                if ((seLongStatus & 16384u) == 16384u ||
                    (seLongStatus & 32768u) == 32768u)
                {
                    result.AddSubResult(converter.Environment.Translations.ConfigDataError, TestStatus.Warning);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.ConfigData, TestStatus.Info);
                }
            }
        }

        [Test(MFC_43)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSEAmplifier(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            if (!seLongStatusQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.DriveAmplifierCircuit, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus = seLongStatusQuery.value;

                // 256 is bit 8. Set gives an Error with the SE-amplifier action; clear gives Info
                // rather than OK.
                if ((seLongStatus & 256u) == 256u)
                {
                    result.AddSubResult(converter.Environment.Translations.DriveAmplifierCircuit, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.ErrorInSEAmplifierCircuit);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.DriveAmplifierCircuit, TestStatus.Info);
                }
            }
        }

        [Test(MFC_45)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSETemperatureAndStrainCircuit(ConverterMFC300 converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result) 
        {
            // Reads SELongStatus2, a different word from the SELongStatus read by most other
            // checks in this group, so its bit positions refer to that second word.
            var seLongStatus2Query = await deviceCommunicator.ReadUInt(converter.SELongStatus2);

            if (!seLongStatus2Query.success)
            {
                result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus2 = seLongStatus2Query.value;

                // 4096 is bit 12 of the second word. For example, 0x00001000 gives an Error with
                // the MFC300-specific temperature-and-strain action, and 0x00000000 gives OK.
                if ((seLongStatus2 & 4096u) == 4096u)
                {
                    result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.ErrorInSETempAndStrainCircuit_MFC300);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, TestStatus.OK);
                }
            }
        }

        [Test(MFC_46)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSEMemory(ConverterMFC300 converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatus2Query = await deviceCommunicator.ReadUInt(converter.SELongStatus2);

            if (!seLongStatus2Query.success)
            {
                result.AddSubResult(converter.Environment.Translations.SEMemory, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus2 = seLongStatus2Query.value;

                // 65536 is bit 16 of the second word. Set gives an Error with the SE-memory
                // action; clear gives OK.
                if ((seLongStatus2 & 65536u) == 65536u)
                {
                    result.AddSubResult(converter.Environment.Translations.SEMemory, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.ErrorInSEMemory);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.SEMemory, TestStatus.OK);
                }
            }
        }

        [Test(MFC_47)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSECommunication(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            if (!seLongStatusQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.SECommunication, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus = seLongStatusQuery.value;

                // Tests bits 25 (33554432) and 26 (67108864), and either one is enough. For
                // example, 0x02000000 and 0x06000000 give an Error, while 0x01000000 (bit 24)
                // gives OK.
                if ((seLongStatus & 33554432u) == 33554432u ||
                    (seLongStatus & 67108864u) == 67108864u)
                {
                    result.AddSubResult(converter.Environment.Translations.SECommunication, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.ErrorInSECommunication);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.SECommunication, TestStatus.OK);
                }
            }
        }

        [Test(MFC_48)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSEInterface(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            if (!seLongStatusQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.SEInterface, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus = seLongStatusQuery.value;

                // Tests bits 29 (536870912) and 17 (131072). Bit 17 is also the bit
                // CheckActualSystemMeasurementMode reports as the resonance error, so one status
                // value can fail both checks.
                if ((seLongStatus & 536870912u) == 536870912u ||
                    (seLongStatus & 131072u) == 131072u)
                {
                    result.AddSubResult(converter.Environment.Translations.SEInterface, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.ErrorInSEInterface);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.SEInterface, TestStatus.OK);
                }
            }
        }

        [Test(MFC_49)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSEDataDifferent(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            if (!seLongStatusQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.SEDataDifferent, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus = seLongStatusQuery.value;

                // Tests bit 8 (256), the same bit CheckSEAmplifier tests. A status with that bit
                // set makes both checks report Error, each with its own required action.
                if ((seLongStatus & 256u) == 256u)
                {
                    result.AddSubResult(converter.Environment.Translations.SEDataDifferent, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.ErrorInSEDataDifferent);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.SEDataDifferent, TestStatus.OK);
                }
            }
        }
    }
}

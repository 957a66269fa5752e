/*
 * Checks the temperature flag of the SIL I/O module. It does this only when the converter's
 * verification parameters report that the module is present. On an over-temperature flag it
 * records a fail, then reuses the sensor-electronics backplane-fan check to add a possible
 * follow-up action.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.GDC;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(NameKey = ElectronicsTemperatureGroupKey, CategoryNameKey = IO.IOGroupKey, Index = 1, TestRun = new[] { "IFC_08" })]
    [SupportedCG(@"^CG40.{6}$")]
    class ElectronicsTemperatureIO
    {
        public const String ElectronicsTemperatureGroupKey = "ElectronicsTemperature";

        [Test("IFC_08", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckSILIOTemperature(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // With no SIL I/O module the test returns without adding any sub-result, so nothing is
            // reported for it, not even a pass.
            if(!converter.VerificationParams.SILIoPresent)
            {
                return;
            }

            var transactionResult = await deviceCommunicator.ReadObject(converter.TerminalCCurrentOutput);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SIL_IO_TEMPERATURE, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Bit 0x04 of byte 1 of the terminal C output object marks the temperature fault. For
            // example, Data[1] = 0x06 gives 0x06 & 0x04 = 0x04, which is a fail.
            if ((transactionResult.Data[1] & 0x04) == 0x04)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SIL_IO_TEMPERATURE, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SIL_IO_TEMPERATURE_OUT_OF_RANGE);

                // A fresh instance is enough because the fan check keeps its once-only flag on the
                // converter, not on the test object.
                await new ElectronicsTemperatureSE().CheckBackplaneFan(converter, deviceCommunicator, result);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SIL_IO_TEMPERATURE, TestStatus.Pass);
            }
        }
    }
}

/*
 * Two diagnostic tests read the converter's electrode long-status object and each checks one flag
 * in its byte at index 1. Mask 0x04 decides the sampling-circuit result and mask 0x08 decides the
 * sampling-CPU result. Each test records exactly one sub-result: a communication-error fail if the
 * read fails, a fail with a required action if its flag is set, or a pass otherwise. The two tests
 * keep no shared state and each does its own read, so they can run in either order.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(NameKey = ElectrodeSamplingGroupKey, CategoryNameKey = SensorElectronics.SensorElectronicsGroupKey, Index = 1, TestRun = new[] { "IFC_12", "IFC_13" })]
    [SupportedCG(@"^CG40.{6}$")]
    class ElectrodeSampling
    {
        public const String ElectrodeSamplingGroupKey = "ElectrodeSampling";

        [Test("IFC_12", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckElectrodeSamplingCircuit(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A failed read ends the test after the fail entry, so Data is never indexed when the
            // transaction did not succeed.
            var transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CIRCUIT, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Only bit 0x04 of byte 1 counts. For example, Data[1] = 0x0C gives 0x0C & 0x04 =
            // 0x04, which is a fail, while 0x08 gives 0 and a pass.
            if ((transactionResult.Data[1] & 0x04) == 0x04)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CIRCUIT, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SE_ELECTRODE_CIRCUIT_FAIL);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CIRCUIT, TestStatus.Pass);
            }
        }

        [Test("IFC_13", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckElectrodeSamplingCPU(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // This is a separate read of the same status object, so this test does not depend on
            // the circuit test having run first.
            var transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CPU, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // This is the neighbouring bit of the same byte. For example, Data[1] = 0x0C gives
            // 0x0C & 0x08 = 0x08, so the test fails, while 0x04 alone passes here even though it
            // fails the circuit test.
            if ((transactionResult.Data[1] & 0x8) == 0x8)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CPU, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SE_ELECTRODE_MCU_FAIL);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CPU, TestStatus.Pass);
            }
        }
    }
}

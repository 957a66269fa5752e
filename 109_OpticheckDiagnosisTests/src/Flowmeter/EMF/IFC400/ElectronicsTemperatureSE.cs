/*
 * Tests the sensor-electronics temperature, both its current state and a recorded past
 * over-temperature. Both come from flags in the coil long-status object. A current
 * over-temperature also triggers the backplane-fan check, which the SIL I/O temperature test calls
 * as well. The fan check uses a flag on the converter so that it does its reads and adds its
 * action at most once, however many tests call it. Unlike the other tests here, the fan check adds
 * a bare required action to the result rather than a sub-result.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(NameKey = ElectronicsTemperatureGroupKey, CategoryNameKey = SensorElectronics.SensorElectronicsGroupKey, Index = 1, TestRun = new[] { "IFC_06", "IFC_07" })]
    [SupportedCG(@"^CG40.{6}$")]
    class ElectronicsTemperatureSE
    {
        public const String ElectronicsTemperatureGroupKey = "ElectronicsTemperature";

        [Test("IFC_06", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckSensorElectronicsTemperature(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Bit 0x40 of byte 1 is the present temperature state. For example, Data[1] = 0x41
            // gives 0x41 & 0x40 = 0x40, which is a fail.
            if ((transactionResult.Data[1] & 0x40) == 0x40)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SE_TEMPERATURE_OUT_OF_RANGE);
                // The fan action is added after the fail sub-result, on the same result collector.
                await CheckBackplaneFan(converter, deviceCommunicator, result);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE, TestStatus.Pass);
            }
        }

        [Test("IFC_07", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckSensorElectronicsTemperatureHistory(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // The history test uses the same mask on byte 2 instead of byte 1. So Data[2] = 0x40
            // fails here even when the current-state bit in byte 1 is clear.
            if ((transactionResult.Data[2] & 0x40) == 0x40)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SE_OVER_TEMPERATURE_HAPPENED);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY, TestStatus.Pass);
            }
        }

        [Test("IFC_33", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckBackplaneFan(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The flag on the converter is shared by every caller. It is set before any read, so a
            // failed read below is not retried by a later caller.
            if (converter.HasCheckBackplaneFan)
            {
                return;
            }
            converter.HasCheckBackplaneFan = true;

            // The fan is checked only when the installed byte reads exactly 1. A failed read or
            // any other value ends the check silently.
            var backplaneFanInstalled = await deviceCommunicator.ReadByte(converter.FanInstalled);
            if (!backplaneFanInstalled.Success || backplaneFanInstalled.Value != 1)
            {
                return;
            }

            // Communication failures add nothing here, because the fan check is only a supplement
            // to the temperature result that called it.
            var transactionResult = await deviceCommunicator.ReadObject(converter.DMStatus);
            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // Bit 0x04 of byte 2 of the DM status marks a blocked fan. For example, Data[2] = 0x05
            // gives 0x05 & 0x04 = 0x04, so the action is added.
            if ((transactionResult.Data[2] & 0x04) == 0x04)
            {
                result.AddRequiredAction(converter.Environment.Translations.BackplaneFanBlocked);
            }
        }
    }
}

/*
 * Adds two level-2 device status tests for converters whose CGxFC matches CG43 or CG33 and whose
 * ER matches the version pattern. One hands the whole check to the inherited NE107 status check.
 * The other reads the SE diagnostic structure and reports whether converter and sensor are in
 * resonance.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using NE107.Lib.Payload.Components;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common
{
    internal abstract class DeviceStatusMFC400Common : DeviceStatusCoriolis
    {
        [Test("CheckDeviceStatus", TestLevel.Level2)]
        [CGxFC(@"^CG43.{6}$", @"^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDeviceStatus(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            await CheckNE107DeviceStatus(converter, deviceCommunicator, result);
        }

        /// <summary>
        /// DependentTests lists MFC_05 as a dependency of this test. ReportSuccessfulResult is
        /// false.
        /// </summary>
        [Test("MFC_52", TestLevel.Level2, DependentTests = new[] { "MFC_05" }, ReportSuccessfulResult = false)]
        [CGxFC(@"^CG43.{6}$", @"^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckActualSystemMeasurementMode(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // If the read fails, the test ends with a Warning that carries the communication error
            // text, and no byte is examined.
            TransactionResult readResult = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            if (!readResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, converter.Environment.Translations.CommunicationError, TestStatus.Warning);
                return;
            }

            // Bit 0x20 of byte 11 decides the outcome. A byte of 0x25 gives 0x25 & 0x20 = 0x20,
            // which is OK. A byte of 0x1F gives 0, which adds a Warning and a required action
            // under a CheckDeviceStatus group.
            readResult.GetByte(11, out byte releasedDeviceState2);
            if ((releasedDeviceState2 & 0x20) != 0x20)
            {
                result
                    .AddResultGroup(converter.Environment.Translations.CheckDeviceStatus)
                    .AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, TestStatus.Warning)
                    .AddRequiredAction(converter.Environment.Translations.SensorIsNotInResonance);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, TestStatus.OK);
            }
        }
    }
}

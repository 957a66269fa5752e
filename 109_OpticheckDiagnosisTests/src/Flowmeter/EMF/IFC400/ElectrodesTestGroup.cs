/*
 * Runs electrode and ground diagnostics on an IFC400 converter. It reads status objects and
 * floating-point measurements through the device communicator and writes sub-results and required
 * actions into the result collector. Three top-level checks each test one flag in the electrode
 * long status and record OK or Failed: IFC_18 for connection, IFC_19 for symmetry and IFC_20 for
 * ground. A communication error on that status is recorded as Failed. When the connection or
 * ground flag is set, the check awaits narrower checks that test raw status and coil diagnostic
 * flags; if those flags are set, they log voltages or impedances and add a required action. No
 * state is shared, and each method reads fresh from the device.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    /// <summary>
    /// TestRun lists only the three top-level checks; the other Test methods are also reached
    /// through calls from CheckEledtrodeConnection and CheckGroundConnection.
    /// </summary>
    [TestGroup(NameKey = ElectrodesGroupKey, CategoryNameKey = "Sensor", Index = 1, TestRun = new[] {"IFC_18", "IFC_19", "IFC_20"})]
    [CGxFC("^CG40.{6}$")]
    internal class ElectrodesTestGroup
    {
        // Used as the group's NameKey in the attribute above; being const is what lets it appear
        // as an attribute argument.
        public const string ElectrodesGroupKey = "Electrodes";

        [Test("IFC_18", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckEledtrodeConnection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The same long status object is read again by CheckElectrodeSymmetry and
            // CheckGroundConnection; nothing is cached between checks.
            var electrodeStatus = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeLongStatus);
            // A failed read becomes a Failed sub-result carrying the communication error text, and
            // none of the follow-up checks run.
            if (!electrodeStatus.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_CONNECTION, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Tests mask 0x02 in byte 1. For example, Data[1] = 0x03 gives 0x03 & 0x02 = 0x02, so
            // the check fails, while Data[1] = 0x01 gives 0 and the check passes.
            if ((electrodeStatus.Data[1] & 0x02) == 0x02)
            {
                // The required action is chained onto this Failed sub-result. The five follow-up
                // checks are then awaited one after another, so their device reads never overlap,
                // and each adds measurements and an action only when its own flags are set.
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_CONNECTION, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SENSOR_ELECTRODE_CONNECTION_FAIL);
                await CheckTerminal1Connection(converter, deviceCommunicator, result);
                await CheckElectrodeSignalForDisturbances(converter, deviceCommunicator, result);
                await CheckTerminal2Connection(converter, deviceCommunicator, result);
                await CheckTerminal3Connection(converter, deviceCommunicator, result);
                await CheckElectrodeShortCircuit(converter, deviceCommunicator, result);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_CONNECTION, TestStatus.OK);
            }
        }

        [Test("IFC_27", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckTerminal1Connection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Unlike the top-level checks, a failed read here returns silently, leaving only the
            // parent's Failed sub-result.
            var electrodeRawStatus2 = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeRawStatus2);
            if(!electrodeRawStatus2.IsSuccess)
                return;

            // Gate on the flag addressed by (1, 4) in raw status 2; when it is clear, nothing at
            // all is recorded.
            if (GdcToolboxNotation.IsBitSet(electrodeRawStatus2.Data, 1, 4))
            {
                // ReadFloat yields a success flag and a value. A failed read just omits that
                // measurement, and each voltage is logged as informational with TestStatus.None.
                var okVoltageAtTerminal1 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal1);
                if (okVoltageAtTerminal1.Item1)
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal1, okVoltageAtTerminal1.Item2, "V", TestStatus.None);

                var okVoltageAtTerminal2 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal2);
                if (okVoltageAtTerminal2.Item1)
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal2, okVoltageAtTerminal2.Item2, "V", TestStatus.None);

                var okVoltageAtTerminal3 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal3);
                if (okVoltageAtTerminal3.Item1)
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal3, okVoltageAtTerminal3.Item2, "V", TestStatus.None);

                // Added even if all three voltage reads failed, because it depends only on the
                // gate flag above.
                result.AddRequiredAction(converter.Environment.Translations.Terminal1ConnectionBroken);
            }         
        }

        [Test("IFC_34", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckElectrodeSignalForDisturbances(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Coil diagnostic status 1 is also read by the terminal 2 and terminal 3 checks, but
            // each read is independent.
            var coilDiagStatus1 = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus1);
            if(!coilDiagStatus1.IsSuccess)
                return;

            // Either flag (2, 0) or flag (2, 1) triggers the readings; with both set, the readings
            // are still taken once.
            if (GdcToolboxNotation.IsBitSet(coilDiagStatus1.Data, 2, 0) || GdcToolboxNotation.IsBitSet(coilDiagStatus1.Data, 2, 1))
            {
                var okPeakToPeakVoltageAtTerminal1 = await deviceCommunicator.ReadFloat(converter.PeakToPeakVoltageAtTerminal1);
                if (okPeakToPeakVoltageAtTerminal1.Item1)
                    result.AddSubResult(converter.Environment.Translations.PeakToPeakVoltageAtTerminal1, okPeakToPeakVoltageAtTerminal1.Item2, "Vpp", TestStatus.None);

                // Terminals 2 and 3 share one peak-to-peak reading, labelled with the
                // Terminal2and3 translation and unit "Vpp".
                var okPeakToPeakVoltageAtTerminal2_3 = await deviceCommunicator.ReadFloat(converter.PeakToPeakVoltageAtTerminal2_3);
                if (okPeakToPeakVoltageAtTerminal2_3.Item1)
                    result.AddSubResult(converter.Environment.Translations.PeakToPeakVoltageAtTerminal2and3, okPeakToPeakVoltageAtTerminal2_3.Item2, "Vpp", TestStatus.None);

                // Added regardless of whether the peak-to-peak reads succeeded.
                result.AddRequiredAction(converter.Environment.Translations.ElectrodeSignalDisturbance);
            }          
        }

        [Test("IFC_28", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckTerminal2Connection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Terminal 2 is reported only when three flags from three objects all hold: (1, 5) in
            // raw status 2, then (2, 1) in coil status 2, then (1, 0) in coil status 1. The first
            // failed read or clear flag ends the check, so later objects are not read and nothing
            // is recorded.
            var electrodeRawStatus2 = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeRawStatus2);
            if(!electrodeRawStatus2.IsSuccess)
                return;

            if(!GdcToolboxNotation.IsBitSet(electrodeRawStatus2.Data, 1, 5))
                return;

            var coilDiagStatus2 = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus2);
            if(!coilDiagStatus2.IsSuccess)
                return;

            if(!GdcToolboxNotation.IsBitSet(coilDiagStatus2.Data, 2, 1))
                return;

            var coilDiagStatus1 = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus1);
            if(!coilDiagStatus1.IsSuccess)
                return;

            if(!GdcToolboxNotation.IsBitSet(coilDiagStatus1.Data, 1, 0))
                return;

            // Voltage, 500 Hz impedance and impedance phase are logged with units V, Ω and °, and
            // each is skipped on its own failed read.
            var okVoltageAtTerminal2 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal2);
            if (okVoltageAtTerminal2.Item1)
                result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal2, okVoltageAtTerminal2.Item2, "V", TestStatus.None);

            var okElectrodeImpedance500HzAtTerminal2 = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance500HzAtTerminal2);
            if (okElectrodeImpedance500HzAtTerminal2.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance500HzAtTerminal2, okElectrodeImpedance500HzAtTerminal2.Item2, "Ω", TestStatus.None);

            var okElectrodeImpedancePhase500HzAtTerminal2 = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase500HzAtTerminal2);
            if (okElectrodeImpedancePhase500HzAtTerminal2.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase500HzAtTerminal2, okElectrodeImpedancePhase500HzAtTerminal2.Item2, "°", TestStatus.None);

            // Reached only after all three gates passed, but independent of whether the three
            // measurements were read.
            result.AddRequiredAction(converter.Environment.Translations.Terminal2ConnectionBroken);
        }

        [Test("IFC_29", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckTerminal3Connection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Same three-stage gate as CheckTerminal2Connection, with flags (1, 6) in raw status
            // 2, (2, 2) in coil status 2 and (1, 2) in coil status 1, stopping silently at the
            // first miss.
            var electrodeRawStatus2 = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeRawStatus2);
            if(!electrodeRawStatus2.IsSuccess)
                return;

            if(!GdcToolboxNotation.IsBitSet(electrodeRawStatus2.Data, 1, 6))
                return;

            var coilDiagStatus2 = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus2);
            if(!coilDiagStatus2.IsSuccess)
                return;

            if(!GdcToolboxNotation.IsBitSet(coilDiagStatus2.Data, 2, 2))
                return;

            var coilDiagStatus1 = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus1);
            if(!coilDiagStatus1.IsSuccess)
                return;

            if(!GdcToolboxNotation.IsBitSet(coilDiagStatus1.Data, 1, 2))
                return;

            // Terminal 3 counterparts of the terminal 2 readings, with the same units and the same
            // per-read skipping.
            var okVoltageAtTerminal3 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal3);
            if (okVoltageAtTerminal3.Item1)
                result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal3, okVoltageAtTerminal3.Item2, "V", TestStatus.None);

            var okElectrodeImpedance500HzAtTerminal3 = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance500HzAtTerminal3);
            if (okElectrodeImpedance500HzAtTerminal3.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance500HzAtTerminal3, okElectrodeImpedance500HzAtTerminal3.Item2, "Ω", TestStatus.None);

            var okElectrodeImpedancePhase500HzAtTerminal3 = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase500HzAtTerminal3);
            if (okElectrodeImpedancePhase500HzAtTerminal3.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase500HzAtTerminal3, okElectrodeImpedancePhase500HzAtTerminal3.Item2, "°", TestStatus.None);

            // Added once all gates passed, even if every measurement read failed.
            result.AddRequiredAction(converter.Environment.Translations.Terminal3ConnectionBroken);
        }

        [Test("IFC_30", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckElectrodeShortCircuit(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Uses a single gate, flag (0, 1) in coil diagnostic status 2; a failed read or a
            // clear flag records nothing.
            var coilDiagStatus2 = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus2);
            if(!coilDiagStatus2.IsSuccess)
                return;

            if(!GdcToolboxNotation.IsBitSet(coilDiagStatus2.Data, 0, 1))
                return;

            // Four readings not tied to one terminal: impedance at 500 Hz and 1 kHz in Ω, then the
            // matching phases in °.
            var okElectrodeImpedance500Hz = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance500Hz);
            if (okElectrodeImpedance500Hz.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance500Hz, okElectrodeImpedance500Hz.Item2, "Ω", TestStatus.None);

            var okElectrodeImpedance1KHz = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance1KHz);
            if (okElectrodeImpedance1KHz.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance1KHz, okElectrodeImpedance1KHz.Item2, "Ω", TestStatus.None);

            var okElectrodeImpedancePhase500Hz = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase500Hz);
            if (okElectrodeImpedancePhase500Hz.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase500Hz, okElectrodeImpedancePhase500Hz.Item2, "°", TestStatus.None);

            var okElectrodeImpedancePhase1KHz = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase1KHz);
            if (okElectrodeImpedancePhase1KHz.Item1)
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase1KHz, okElectrodeImpedancePhase1KHz.Item2, "°", TestStatus.None);

            // Added whenever the gate flag was set, independent of the four reads.
            result.AddRequiredAction(converter.Environment.Translations.ShortCircuitAtElectrodes);
        }

        // Returns true only when the raw status 1 read succeeds and flag (1, 3) is set. A failed
        // read counts as unavailable, so the caller cannot tell the two cases apart.
        private async Task<bool> AreAdvancedDiagnosticsAvailable(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var electrodeRawStatus1 = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeRawStatus1);
            if (!electrodeRawStatus1.IsSuccess)
                return false;

            return GdcToolboxNotation.IsBitSet(electrodeRawStatus1.Data, 1, 3);
        }

        [Test("IFC_19", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckElectrodeSymmetry(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // When unavailable, the symmetry check returns without any sub-result, unlike the
            // communication-error path below, which records Failed.
            if (! await AreAdvancedDiagnosticsAvailable(converter, deviceCommunicator, result))
                return;

            var electrodeStatus = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeLongStatus);
            if (!electrodeStatus.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SYMMETRY, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Tests mask 0x20 in byte 2. For example, Data[2] = 0x24 gives 0x20 and fails the
            // check, while Data[2] = 0x04 gives 0 and passes.
            if ((electrodeStatus.Data[2] & 0x20) == 0x20)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SYMMETRY, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SENSOR_ELECTRODE_UNSYMMETRICAL);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SYMMETRY, TestStatus.OK);
            }
        }

        [Test("IFC_20", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckGroundConnection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Continues only when the ground loop connection value reads successfully and equals
            // 5. Any other value, or a failed read, ends the check with no sub-result at all.
            var okGroundLoopConnection = await deviceCommunicator.ReadUInt8(converter.GroundLoopConnection);
            if (!okGroundLoopConnection.Item1 || okGroundLoopConnection.Item2 != 5)
                return;

            var electrodeStatus = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeLongStatus);
            if (!electrodeStatus.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_GROUND_CONNECTION, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Tests mask 0x01 in byte 1, the bit next to the connection check's 0x02. Data[1] =
            // 0x03 fails both checks, and Data[1] = 0x02 fails only the connection check.
            if ((electrodeStatus.Data[1] & 0x01) == 0x01)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_GROUND_CONNECTION, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SENSOR_GROUND_CONNECTION_FAIL);
                // Only the terminal 4 follow-up runs, after the Failed sub-result and its action
                // have been added.
                await CheckElectrodeTerminal4Connection(converter, deviceCommunicator, result);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_GROUND_CONNECTION, TestStatus.OK);
            }
        }

        [Test("IFC_31_32", TestLevel.Level2)]
        [CGxFC("^CG40.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckElectrodeTerminal4Connection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A failed read returns silently, so neither branch's required action is added.
            var electrodeRawStatus2 = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeRawStatus2);
            if(!electrodeRawStatus2.IsSuccess)
                return;

            // Flag (0, 7) chooses between two outcomes that both add an action. When set, it logs
            // the terminal 4 voltage with GroundConnectionFailure; when clear, it logs terminals 1
            // to 3 with the broken-sensor-electronics action.
            if (GdcToolboxNotation.IsBitSet(electrodeRawStatus2.Data, 0, 7))
            {
                var okVoltageAtTerminal4 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal4);
                if (okVoltageAtTerminal4.Item1)
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal4, okVoltageAtTerminal4.Item2, "V", TestStatus.None);

                result.AddRequiredAction(converter.Environment.Translations.GroundConnectionFailure);
            }
            else
            {
                var okVoltageAtTerminal1 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal1);
                if (okVoltageAtTerminal1.Item1)
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal1, okVoltageAtTerminal1.Item2, "V", TestStatus.None);

                var okVoltageAtTerminal2 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal2);
                if (okVoltageAtTerminal2.Item1)
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal2, okVoltageAtTerminal2.Item2, "V", TestStatus.None);

                var okVoltageAtTerminal3 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal3);
                if (okVoltageAtTerminal3.Item1)
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal3, okVoltageAtTerminal3.Item2, "V", TestStatus.None);

                // Added whether or not any of the three voltage reads succeeded.
                result.AddRequiredAction(converter.Environment.Translations.GroundConnectionFailure_BrokenSensorElectronics);
            }
        }
    }
}

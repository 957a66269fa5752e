/*
 * Diagnoses the electrode circuit of converters whose CG string matches the CG40 pattern. It reads
 * status objects and float values through an IDeviceCommunicator and writes pass/fail verdicts,
 * measured values and required actions into an IResultCollector. The three entry tests (IFC_18
 * connection, IFC_19 symmetry, IFC_20 ground) each read ElectrodeLongStatus and test one mask bit,
 * and a set bit gives a Fail sub-result. When the connection or ground check fails, it awaits
 * detail checks one after another, and each of them rereads its own status objects. The class has
 * no instance state, so every method depends only on its arguments and fresh device reads.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    /// <summary>
    /// TestRun names only IFC_18, IFC_19 and IFC_20. The other Test-marked methods below are
    /// reached in this class only through calls from CheckEledtrodeConnection and
    /// CheckGroundConnection.
    /// </summary>
    [TestGroup(NameKey = ElectrodesGroupKey, CategoryNameKey = "Sensor", Index = 1, TestRun = new[] { "IFC_18", "IFC_19", "IFC_20" })]
    [SupportedCG(@"^CG40.{6}$")]
    class Electrodes
    {
        #region Constants

        // Used as the attribute's NameKey, so it must stay a compile-time constant.
        public const string ElectrodesGroupKey = "Electrodes";

        #endregion


        #region Tests

        #region IE -> IFC_18 Electrode

        // The entry test for IFC_18. Only a failed connection flag triggers the five detail
        // checks, and they run after the Fail sub-result has been added.
        [Test("IFC_18", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckEledtrodeConnection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // ElectrodeLongStatus is also read by the symmetry and ground tests. Each test reads
            // it again, so no earlier read is reused.
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeLongStatus);
            if (!transactionResult.IsSuccess)
            {
                // A failed read is reported as a Fail with the communication-error text rather
                // than skipped. The detail checks do not run in that case.
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_CONNECTION, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
            }
            else
            {
                // Tests bit 1 (mask 2) of the second data byte, so Data must hold at least two
                // bytes. Example: Data[1] = 0x03 gives 0x03 & 0x02 = 0x02, which is a Fail;
                // Data[1] = 0x01 gives 0, which is Passed.
                if ((transactionResult.Data[1] & 0b0000_0010) == 0b0000_0010)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_CONNECTION, TestStatus.Fail)
                          .AddRequiredAction(converter.Environment.Translations.SENSOR_ELECTRODE_CONNECTION_FAIL);

                    // The five checks are awaited in this fixed order, so the readings and actions
                    // they add follow the Fail sub-result in that sequence. Each check returns
                    // quietly on a failed read or a clear flag, so often none of them adds
                    // anything.
                    await this.CheckTerminal1Connection(converter, deviceCommunicator, result);
                    await this.CheckElectrodeSignalForDisturbances(converter, deviceCommunicator, result);
                    await this.CheckTerminal2Connection(converter, deviceCommunicator, result);
                    await this.CheckTerminal3Connection(converter, deviceCommunicator, result);
                    await this.CheckElectrodeShortCircuit(converter, deviceCommunicator, result);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_CONNECTION, TestStatus.Passed);
                }
            }
        }


        // Also called from CheckEledtrodeConnection. It adds nothing unless the
        // ElectrodeRawStatus2 flag is set, and unlike the entry tests it never adds a Fail
        // sub-result.
        [Test("IFC_27", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckTerminal1Connection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeRawStatus2);

            // A communication failure here produces no sub-result. The caller has already recorded
            // the connection failure.
            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // The flag tested with IsBitSet(1, 4) on ElectrodeRawStatus2 is the only gate. When it
            // is set, the voltages at all three terminals are read, not only terminal 1.
            if (transactionResult.Data.IsBitSet(1, 4))
            {
                (bool okVoltageAtTerminal1, float voltageAtTerminal1) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal1);
                if (okVoltageAtTerminal1)
                {
                    // Readings use TestStatus.None with the "=" relation, so they are recorded as
                    // plain values without a verdict. A failed float read just leaves that value
                    // out.
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal1, voltageAtTerminal1, "V", TestStatus.None, "=");
                }
                (bool okVoltageAtTerminal2, float voltageAtTerminal2) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal2);
                if (okVoltageAtTerminal2)
                {
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal2, voltageAtTerminal2, "V", TestStatus.None, "=");
                }

                (bool okVoltageAtTerminal3, float voltageAtTerminal3) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal3);
                if (okVoltageAtTerminal3)
                {
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal3, voltageAtTerminal3, "V", TestStatus.None, "=");
                }

                // The required action is added even if every voltage read failed. It goes directly
                // on result, not on a sub-result.
                result.AddRequiredAction(converter.Environment.Translations.Terminal1ConnectionBroken);
            }
        }

        // Reads CoilDiagStatus1 and acts when either of two flags in it is set.
        [Test("IFC_34", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckElectrodeSignalForDisturbances(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.CoilDiagStatus1);

            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // The IsBitSet(2, 0) and IsBitSet(2, 1) flags are ORed, so either one alone leads to
            // the peak-to-peak readings and the disturbance action.
            if (transactionResult.Data.IsBitSet(2, 0) || transactionResult.Data.IsBitSet(2, 1))
            {
                (bool okPeakToPeakVoltageAtTerminal1, float peakToPeakVoltageAtTerminal1) = await deviceCommunicator.ReadFloat(converter.PeakToPeakVoltageAtTerminal1);
                if (okPeakToPeakVoltageAtTerminal1)
                {
                    // Values carry the unit "Vpp". The second reading comes from
                    // PeakToPeakVoltageAtTerminal2_3 and is labelled with the combined terminal 2
                    // and 3 text.
                    result.AddSubResult(converter.Environment.Translations.PeakToPeakVoltageAtTerminal1, peakToPeakVoltageAtTerminal1, "Vpp", TestStatus.None, "=");
                }

                (bool okPeakToPeakVoltageAtTerminal2, float peakToPeakVoltageAtTerminal2) = await deviceCommunicator.ReadFloat(converter.PeakToPeakVoltageAtTerminal2_3);
                if (okPeakToPeakVoltageAtTerminal2)
                {
                    result.AddSubResult(converter.Environment.Translations.PeakToPeakVoltageAtTerminal2and3, peakToPeakVoltageAtTerminal2, "Vpp", TestStatus.None, "=");
                }

                // The action is added whenever a flag was set, whether or not the two float reads
                // succeeded.
                result.AddRequiredAction(converter.Environment.Translations.ElectrodeSignalDisturbance);
            }
        }

        // Proceeds only when three flags from three separate reads are all set. Any failed read or
        // clear flag returns without adding anything.
        [Test("IFC_28", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckTerminal2Connection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeRawStatus2);

            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // First gate: IsBitSet(1, 5) on ElectrodeRawStatus2. The terminal 3 check uses
            // IsBitSet(1, 6) on the same object.
            if (!transactionResult.Data.IsBitSet(1, 5))
            {
                return;
            }

            // Second gate: CoilDiagStatus2 is read only after the first flag passed, so a clear
            // first flag saves the extra device reads.
            TransactionResult transactionResultCoilDiagStatus2 = await deviceCommunicator.ReadObject(converter.CoilDiagStatus2);

            if (!transactionResultCoilDiagStatus2.IsSuccess)
            {
                return;
            }

            // Terminal 2 needs IsBitSet(2, 1) here, while terminal 3 needs IsBitSet(2, 2) on the
            // same object.
            if (!transactionResultCoilDiagStatus2.Data.IsBitSet(2, 1))
            {
                return;
            }

            // Third gate: CoilDiagStatus1 is read again here even though
            // CheckElectrodeSignalForDisturbances also reads it, because the methods share no
            // data.
            TransactionResult transactionResultCoilDiagStatus1 = await deviceCommunicator.ReadObject(converter.CoilDiagStatus1);

            if (!transactionResultCoilDiagStatus1.IsSuccess)
            {
                return;
            }

            // Terminal 2 needs IsBitSet(1, 0), while terminal 3 needs IsBitSet(1, 2).
            if (!transactionResultCoilDiagStatus1.Data.IsBitSet(1, 0))
            {
                return;
            }

            (bool okVoltageAtTerminal2, float voltageAtTerminal2) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal2);
            // Once all gates pass, the voltage, the 500 Hz impedance in "Ω" and its phase in "°"
            // are each recorded only if their own read succeeded.
            if (okVoltageAtTerminal2)
            {
                result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal2, voltageAtTerminal2, "V", TestStatus.None, "=");
            }

            (bool okElectrodeImpedance500HzAtTerminal2, float electrodeImpedance500Hz_Terminal2) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance500HzAtTerminal2);
            if (okElectrodeImpedance500HzAtTerminal2)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance500HzAtTerminal2, electrodeImpedance500Hz_Terminal2, "Ω", TestStatus.None, "=");
            }

            (bool okElectrodeImpedancePhase500HzAtTerminal2, float electrodeImpedancephase500Hz_Terminal2) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase500HzAtTerminal2);
            if (okElectrodeImpedancePhase500HzAtTerminal2)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase500HzAtTerminal2, electrodeImpedancephase500Hz_Terminal2, "°", TestStatus.None, "=");
            }

            // This action is reached only after all three gates passed, independent of the three
            // float reads.
            result.AddRequiredAction(converter.Environment.Translations.Terminal2ConnectionBroken);
        }

        // Mirrors CheckTerminal2Connection step for step, with its own bit positions and terminal
        // 3 objects. A change to one usually needs the same change in the other.
        [Test("IFC_29", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckTerminal3Connection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeRawStatus2);

            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // Gate IsBitSet(1, 6) on ElectrodeRawStatus2.
            if (!transactionResult.Data.IsBitSet(1, 6))
            {
                return;
            }

            TransactionResult transactionResultCoilDiagStatus2 = await deviceCommunicator.ReadObject(converter.CoilDiagStatus2);

            if (!transactionResultCoilDiagStatus2.IsSuccess)
            {
                return;
            }

            // Gate IsBitSet(2, 2) on CoilDiagStatus2.
            if (!transactionResultCoilDiagStatus2.Data.IsBitSet(2, 2))
            {
                return;
            }

            TransactionResult transactionResultCoilDiagStatus1 = await deviceCommunicator.ReadObject(converter.CoilDiagStatus1);

            if (!transactionResultCoilDiagStatus1.IsSuccess)
            {
                return;
            }

            // Gate IsBitSet(1, 2) on CoilDiagStatus1.
            if (!transactionResultCoilDiagStatus1.Data.IsBitSet(1, 2))
            {
                return;
            }

            (bool okVoltageAtTerminal3, float voltageAtTerminal3) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal3);
            if (okVoltageAtTerminal3)
            {
                result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal3, voltageAtTerminal3, "V", TestStatus.None, "=");
            }

            (bool okElectrodeImpedance500HzAtTerminal3, float electrodeImpedance500Hz_Terminal3) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance500HzAtTerminal3);
            if (okElectrodeImpedance500HzAtTerminal3)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance500HzAtTerminal3, electrodeImpedance500Hz_Terminal3, "Ω", TestStatus.None, "=");
            }

            (bool okElectrodeImpedancePhase500HzAtTerminal3, float electrodeImpedancephase500Hz_Terminal3) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase500HzAtTerminal3);
            if (okElectrodeImpedancePhase500HzAtTerminal3)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase500HzAtTerminal3, electrodeImpedancephase500Hz_Terminal3, "°", TestStatus.None, "=");
            }

            // Added only after all three terminal 3 gates passed.
            result.AddRequiredAction(converter.Environment.Translations.Terminal3ConnectionBroken);
        }

        // The last detail check run by CheckEledtrodeConnection. A single flag in CoilDiagStatus2
        // decides whether four impedance values are recorded.
        [Test("IFC_30", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckElectrodeShortCircuit(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.CoilDiagStatus2);

            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // IsBitSet(0, 1) on CoilDiagStatus2. When it is clear the method returns without a
            // sub-result.
            if (!transactionResult.Data.IsBitSet(0, 1))
            {
                return;
            }

            (bool okElectrodeImpedance500Hz, float electrodeImpedance500Hz) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance500Hz);
            // Impedance magnitudes at 500 Hz and 1 kHz are recorded in "Ω", and the two phases in
            // "°". Each value is skipped on its own if its read fails.
            if (okElectrodeImpedance500Hz)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance500Hz, electrodeImpedance500Hz, "Ω", TestStatus.None, "=");
            }

            (bool okElectrodeImpedance1KHz, float electrodeImpedance1KHz) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedance1KHz);
            if (okElectrodeImpedance1KHz)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedance1KHz, electrodeImpedance1KHz, "Ω", TestStatus.None, "=");
            }

            (bool okElectrodeImpedancePhase500Hz, float electrodeImpedancePhase500Hz) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase500Hz);
            if (okElectrodeImpedancePhase500Hz)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase500Hz, electrodeImpedancePhase500Hz, "°", TestStatus.None, "=");
            }

            (bool okElectrodeImpedancePhase1KHz, float electrodeImpedancePhase1KHz) = await deviceCommunicator.ReadFloat(converter.ElectrodeImpedancePhase1KHz);
            if (okElectrodeImpedancePhase1KHz)
            {
                result.AddSubResult(converter.Environment.Translations.ElectrodeImpedancePhase1KHz, electrodeImpedancePhase1KHz, "°", TestStatus.None, "=");
            }

            // Added whenever the short-circuit flag was set, even if all four reads failed.
            result.AddRequiredAction(converter.Environment.Translations.ShortCircuitAtElectrodes);
        }
        #endregion

        #region check for advanced diagnostics

        // Returns true only if ElectrodeRawStatus1 was read successfully and its IsBitSet(1, 3)
        // flag is set. A failed read counts as not available. The result parameter is passed in
        // but never written.
        private async Task<bool> AreAdvancedDiagnosticsAvailable(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult;
            transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeRawStatus1);
            if (!transactionResult.IsSuccess)
            {
                return false;
            }
            // The flag decides whether CheckElectrodeSymmetry runs at all.
            return transactionResult.Data.IsBitSet(1, 3);
        }
        #endregion

        #region IFC_19 Electrode symmetry

        // The entry test for IFC_19. Without advanced diagnostics it records nothing, not even a
        // communication error.
        [Test("IFC_19", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckElectrodeSymmetry(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult;

            // first check for advanced diganostics
            bool hasAdvancedDiagnostics = await this.AreAdvancedDiagnosticsAvailable(converter, deviceCommunicator, result);
            // Returning here leaves no sub-result, so the symmetry check is absent from the
            // results rather than Passed or Fail.
            if (!hasAdvancedDiagnostics)
            {
                // skip test, if advanced diagnostics is not available
                return;
            }

            // Read only after the availability check succeeded. A failure of this second read is
            // reported as a Fail with the communication-error text.
            transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SYMMETRY, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
            }
            else
            {
                // Tests bit 5 (mask 0x20) of the third data byte, so Data must hold at least three
                // bytes. Example: Data[2] = 0x24 gives 0x24 & 0x20 = 0x20, which is a Fail;
                // Data[2] = 0x04 gives 0, which is Passed.
                if ((transactionResult.Data[2] & 0b0010_0000) == 0b0010_0000)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SYMMETRY, TestStatus.Fail)
                          .AddRequiredAction(converter.Environment.Translations.SENSOR_ELECTRODE_UNSYMMETRICAL);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SYMMETRY, TestStatus.Passed);
                }
            }
        }
        #endregion

        #region IFC_20 Ground connection

        // The entry test for IFC_20. It runs its check only when the GroundLoopConnection byte
        // reads as exactly 5.
        [Test("IFC_20", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckGroundConnection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            (bool okValue, byte groundLoopConnectionByte) = await deviceCommunicator.ReadByte(converter.GroundLoopConnection);
            // A failed byte read or any value other than 5 returns with no sub-result at all, so
            // the ground check then does not appear in the results.
            if (!okValue || groundLoopConnectionByte != 5)
            {
                return;
            }

            // The same ElectrodeLongStatus object as IFC_18, read again here.
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_GROUND_CONNECTION, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
            }
            else
            {
                // Tests bit 0 (mask 1) of the second byte, next to bit 1 used by the connection
                // test. Example: Data[1] = 0x02 gives 0x02 & 0x01 = 0, which is Passed.
                if ((transactionResult.Data[1] & 0b0000_0001) == 0b0000_0001)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_GROUND_CONNECTION, TestStatus.Fail)
                          .AddRequiredAction(converter.Environment.Translations.SENSOR_GROUND_CONNECTION_FAIL);

                    // The terminal 4 detail check runs only on a ground failure, after its Fail
                    // sub-result and required action are added.
                    await this.CheckElectrodeTerminal4Connection(converter, deviceCommunicator, result);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_GROUND_CONNECTION, TestStatus.Passed);
                }
            }
        }

        #endregion

        #region IFC_31 & 32 Ground connection


        // Always adds exactly one of two required actions once the status read succeeds, and picks
        // which readings to record from one flag.
        [Test("IFC_31_32", TestLevel.Manual)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckElectrodeTerminal4Connection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            TransactionResult transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeRawStatus2);

            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // If IsBitSet(0, 7) on ElectrodeRawStatus2 is set, only the terminal 4 voltage is
            // recorded. Otherwise the terminal 1 to 3 voltages are recorded together with a
            // different action.
            if (transactionResult.Data.IsBitSet(0, 7))
            {
                (bool okVoltageAtTerminal4, float voltageAtTerminal4) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal4);
                if (okVoltageAtTerminal4)
                {
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal4, voltageAtTerminal4, "V", TestStatus.None, "=");
                }
                // This is the plain ground-failure action, chosen when the terminal 4 flag is set.
                result.AddRequiredAction(converter.Environment.Translations.GroundConnectionFailure);
            }
            else
            {
                (bool okVoltageAtTerminal1, float voltageAtTerminal1) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal1);
                // In the clear-flag branch the same three terminal voltage reads as in
                // CheckTerminal1Connection are repeated, each recorded only on success.
                if (okVoltageAtTerminal1)
                {
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal1, voltageAtTerminal1, "V", TestStatus.None, "=");
                }

                (bool okVoltageAtTerminal2, float voltageAtTerminal2) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal2);
                if (okVoltageAtTerminal2)
                {
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal2, voltageAtTerminal2, "V", TestStatus.None, "=");
                }

                (bool okVoltageAtTerminal3, float voltageAtTerminal3) = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal3);
                if (okVoltageAtTerminal3)
                {
                    result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal3, voltageAtTerminal3, "V", TestStatus.None, "=");
                }
                // Chosen when the terminal 4 flag is clear. This action text is distinct from the
                // one added in the set-flag branch.
                result.AddRequiredAction(converter.Environment.Translations.GroundConnectionFailure_BrokenSensorElectronics);
            }

        }
        #endregion


        #endregion
    }
}

/*
 * Diagnoses the sensor's field coils from the coil long-status, coil diagnostic-status and
 * electrode long-status objects. It covers the coil connection, short and open circuits, the
 * terminal 9 connection, coil symmetry, coil temperature and sensor linearity. A failed
 * coil-connection flag drives a deeper chain. The short-circuit and open-circuit checks run one
 * after the other and return whether their flag was clear. Only when both return true does the
 * terminal 9 check run. The terminal 9 and symmetry checks apply only when the coil-midpoint byte
 * reads 3; otherwise they return without recording anything.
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
    [TestGroup(NameKey = FieldCoilsGroupKey, CategoryNameKey = Sensor.SensorGroupKey, Index = 1, TestRun = new[] { "IFC_14", "IFC_15", "IFC_16", "IFC_17" })]
    [SupportedCG(@"^CG40.{6}$")]
    class FieldCoils
    {
        public const String FieldCoilsGroupKey = "FieldCoils";

        [Test("IFC_14", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckCoilConnection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A failed read yields a communication-error fail, and none of the follow-up checks
            // run.
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_CONNECTION, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Bit 0x01 of byte 1 marks a coil connection fault. For example, Data[1] = 0x03 gives
            // 0x03 & 0x01 = 0x01, which is a fail.
            if ((transactionResult.Data[1] & 0x01) == 0x01)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_CONNECTION, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SENSOR_COIL_CONNECTION_FAIL);

                // Both checks are awaited separately, so the open-circuit check runs and can add
                // its own entry even after a short circuit is found.
                var checkCoilShortCircuitPassed = await CheckCoilShortCircuit(converter, deviceCommunicator, result);
                var checkCoilOpenCircuitPassed = await CheckCoilOpenCircuit(converter, deviceCommunicator, result);

                // A false result from either check blocks the terminal 9 check. A false also comes
                // back when a diagnostic read fails.
                if (checkCoilShortCircuitPassed && checkCoilOpenCircuitPassed)
                {
                    await CheckTerminal9Connection(converter, deviceCommunicator, result);
                }
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_CONNECTION, TestStatus.Pass);
            }
        }

        [Test("IFC_24", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task<Boolean> CheckCoilShortCircuit(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A failed read returns false, the same as a detected short. Either way the terminal 9
            // check is skipped, but no entry is added for a read failure.
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilDiagStatus2);
            if (!transactionResult.IsSuccess)
            {
                return false;
            }

            // The short-circuit flag is taken from the diagnostic data by IsBitSet with arguments
            // 2 and 4. If it is clear, the check reports success without adding anything.
            var shortCircuit = GdcToolboxNotation.IsBitSet(transactionResult.Data, 2, 4);
            if (!shortCircuit)
            {
                return true;
            }

            // The resistance and the required action are recorded together only when the float
            // read succeeds. If it fails, the short still makes the method return false, but
            // nothing is added.
            var readCoilResistance = await deviceCommunicator.ReadFloat(converter.CoilResistance);
            if (readCoilResistance.Success)
            {
                // The resistance is shown as a measured value in ohms with status Unknown, so the
                // entry itself judges nothing and the required action carries the finding.
                result
                    .AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, readCoilResistance.Value, "Ω", TestStatus.Unknown, "=")
                    .AddRequiredAction(converter.Environment.Translations.CoilShortCircuitDetected);
            }

            return false;
        }

        [Test("IFC_25", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task<Boolean> CheckCoilOpenCircuit(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilDiagStatus2);
            if (!transactionResult.IsSuccess)
            {
                return false;
            }

            // This uses the same diagnostic object as the short-circuit check, read again, with
            // IsBitSet arguments 2 and 3 for the open-circuit flag.
            var openCircuit = GdcToolboxNotation.IsBitSet(transactionResult.Data, 2, 3);
            if (!openCircuit)
            {
                return true;
            }

            // As in the short check, the open-circuit action appears only if the resistance read
            // succeeds, yet the method returns false either way.
            var coilResistance = await deviceCommunicator.ReadFloat(converter.CoilResistance);
            if (coilResistance.Success)
            {
                result
                    .AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, coilResistance.Value, "Ω", TestStatus.Unknown, "=")
                    .AddRequiredAction(converter.Environment.Translations.CoilOpenCircuitDetected);
            }
            return false;
        }

        [Test("IFC_26", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckTerminal9Connection(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The check applies only when the coil-midpoint byte equals 3. A failed read or any
            // other value ends it with no entry.
            var coilSymmetry = await deviceCommunicator.ReadByte(converter.CoilMidpoint);
            if (!coilSymmetry.Success || coilSymmetry.Value != 3)
            {
                return;
            }

            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilDiagStatus2);
            if (!transactionResult.IsSuccess)
            {
                return;
            }

            // The terminal 9 flag is read with IsBitSet arguments 0 and 5. If it is clear, nothing
            // is recorded.
            var terminal9ConnectionIssue = GdcToolboxNotation.IsBitSet(transactionResult.Data, 0, 5);
            if (!terminal9ConnectionIssue)
            {
                return;
            }

            // The measured voltage is reported only when it can be read. It is shown as an
            // informational value in volts with status Unknown.
            var voltageAtTerminal9 = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal9);
            if (voltageAtTerminal9.Success)
            {
                result
                    .AddSubResult(converter.Environment.Translations.VoltageAtTerminal9, voltageAtTerminal9.Value, "V", TestStatus.Unknown, "=");
            }

            // The missing-connection action is added whether or not the voltage could be read,
            // because the diagnostic flag alone decides it.
            result.AddRequiredAction(converter.Environment.Translations.Terminal9ConnectionMissing);
        }

        [Test("IFC_15", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckCoilSymmetry(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // This uses the same midpoint gate as the terminal 9 check. When the gate fails, this
            // test records no sub-result at all, unlike the read-failure path below.
            var coilSymmetry = await deviceCommunicator.ReadByte(converter.CoilMidpoint);
            if (!coilSymmetry.Success || coilSymmetry.Value != 3)
            {
                return;
            }

            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_SYMMETRY, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Bit 0x04 of byte 2 of the coil long-status marks asymmetry. For example, Data[2] =
            // 0x06 gives 0x06 & 0x04 = 0x04, which is a fail.
            if ((transactionResult.Data[2] & 0x04) == 0x04)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_SYMMETRY, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SENSOR_COIL_NOT_SYMMETRICAL);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_SYMMETRY, TestStatus.Pass);
            }
        }

        [Test("IFC_16", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckCoilTemperature(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_TEMPERATURE, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Bit 0x02 of byte 2 marks the coil temperature fault. For example, Data[2] = 0x06
            // also fails here, so one status byte can fail both the symmetry and temperature
            // tests.
            if ((transactionResult.Data[2] & 0x02) == 0x02)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_TEMPERATURE, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SENSOR_COIL_TEMPERATURE_OUT_OF_RANGE);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_TEMPERATURE, TestStatus.Pass);
            }
        }

        [Test("IFC_17", TestLevel.Advanced)]
        [SupportedCG(@"^CG40.{6}$")]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckSensorLinearity(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Linearity is read from the electrode long-status, not the coil status that the other
            // tests in this group use.
            var transactionResult = await deviceCommunicator.ReadObject(converter.ElectrodeLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_LINEARITY, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Bit 0x08 of byte 2 marks the linearity fault. For example, Data[2] = 0x0A gives 0x0A
            // & 0x08 = 0x08, which is a fail.
            if ((transactionResult.Data[2] & 0x8) == 0x8)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_LINEARITY, TestStatus.Fail)
                    .AddRequiredAction(converter.Environment.Translations.SENSOR_LINEARITY_FAIL);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_LINEARITY, TestStatus.Pass);
            }
        }
    }
}

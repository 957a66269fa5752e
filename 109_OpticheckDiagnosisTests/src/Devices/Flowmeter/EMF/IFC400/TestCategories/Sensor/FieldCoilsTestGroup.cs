/*
 * Runs the field-coil diagnostics for the converter. Each test reads a status object through the
 * device communicator and tests single bits of the returned bytes. It then records a passed or
 * failed sub-result in the shared result collector, with a required action on failure.
 * CheckCoilConnection drives the coil chain: when its connection bit is set it runs the
 * short-circuit and open-circuit checks, and it goes on to the terminal 9 check only if both
 * return true. Symmetry, temperature and linearity are separate single-read checks. A read failure
 * gives a failed sub-result in the entry tests, but a silent false or early return in the helper
 * checks.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC400.TestCategories.Sensor
{
	[TestGroup(NameKey = FieldCoilsTestGroup.FieldCoilsGroupKey, CategoryNameKey = "Sensor", Index = 1, TestRun = new[]{"IFC_14", "IFC_15", "IFC_16", "IFC_17"})]
	[CGxFC("^CG40.{6}$")]
	class FieldCoilsTestGroup
	{
		// A constant, so the TestGroup attribute can reference it at compile time; changing it
		// changes the group's NameKey.
		public const string FieldCoilsGroupKey = "FieldCoils";

		[Test("IFC_14", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckCoilConnection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			// Reads the coil long status; the later Data[1] access assumes the reply holds at
			// least two bytes.
			TransactionResult coilLongStatusResult = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);

			if (!coilLongStatusResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_CONNECTION, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// Bit 0 of byte 1 flags the coil connection fault; for example Data[1] = 0x05 gives
			// 0x05 & 1 = 1, so the test fails.
			bool coilConnectionFail = (coilLongStatusResult.Data[1] & 1) == 1;

			if (coilConnectionFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_CONNECTION, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SENSOR_COIL_CONNECTION_FAIL);

				// Both sub-checks are awaited before the && is evaluated, so each one runs and may
				// add its own entry even when the first returns false.
				bool coilShortCircuitTestPassed = await CheckCoilShortCircuit(converter, deviceCommunicator, result);
				bool coilOpenCircuitTestPassed = await CheckCoilOpenCircuit(converter, deviceCommunicator, result);

				if (coilShortCircuitTestPassed && coilOpenCircuitTestPassed)
				{
					// Reached only when neither fault bit was set and both diagnosis reads
					// succeeded, because a failed read also returns false.
					await CheckTerminal9Connection(converter, deviceCommunicator, result);
				}
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_CONNECTION, TestStatus.Passed);
			}
		}

		[Test("IFC_24", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task<bool> CheckCoilShortCircuit(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			// Returns true only when the diagnosis object was read and the short-circuit bit is
			// clear; a failed read returns false without adding a sub-result, which also blocks
			// the terminal 9 check in CheckCoilConnection.
			TransactionResult diagStatus = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus2);

			if (!diagStatus.IsSuccess)
				return false;

			// Bit 4 of byte 2 flags the short circuit, using the byte and bit numbering of
			// GdcToolboxNotation.IsBitSet.
			if (!GdcToolboxNotation.IsBitSet(diagStatus.Data, byteNumber: 2, bitPosition: 4))
				return true;

			// Item1 reports whether the read succeeded and Item2 carries the resistance shown in
			// ohms; if the read fails, no sub-result is added but false is still returned.
			var coilResistanceReadResult = await deviceCommunicator.ReadFloat(converter.CoilResistance);

			if (coilResistanceReadResult.Item1)
			{
				result
					.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, coilResistanceReadResult.Item2, "Ω", @operator: "=")
					.AddRequiredAction(converter.Environment.Translations.CoilShortCircuitDetected);
			}

			return false;
		}

		[Test("IFC_25", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task<bool> CheckCoilOpenCircuit(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			// Same flow as CheckCoilShortCircuit, but it tests bit 3 of byte 2 of the same
			// diagnosis object and reports an open circuit.
			TransactionResult diagStatus = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus2);

			if (!diagStatus.IsSuccess)
				return false;

			if (!GdcToolboxNotation.IsBitSet(diagStatus.Data, byteNumber: 2, bitPosition: 3))
				return true;

			var coilResistanceReadResult = await deviceCommunicator.ReadFloat(converter.CoilResistance);

			if (coilResistanceReadResult.Item1)
			{
				result
					.AddSubResult(converter.Environment.Translations.COIL_RESISTANCE, coilResistanceReadResult.Item2, "Ω", @operator: "=")
					.AddRequiredAction(converter.Environment.Translations.CoilOpenCircuitDetected);
			}

			return false;
		}

		[Test("IFC_26", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckTerminal9Connection(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			// Runs only when the coil midpoint value reads as exactly 3; any other value, or a
			// failed read, ends the check with nothing recorded.
			var coilMidpointReadResult = await deviceCommunicator.ReadUInt8(converter.CoilMidpoint);

			if (!coilMidpointReadResult.Item1 || coilMidpointReadResult.Item2 != 3)
			{
				return;
			}

			var diagStatus2 = await deviceCommunicator.ReadDeviceObject(converter.CoilDiagStatus2);

			if (!diagStatus2.IsSuccess)
				return;

			// Bit 5 of byte 0 flags the missing terminal 9 connection; when it is clear, nothing
			// is recorded.
			if (!GdcToolboxNotation.IsBitSet(diagStatus2.Data, 0, 5))
				return;

			var voltageAtTerminal9ReadResult = await deviceCommunicator.ReadFloat(converter.VoltageAtTerminal9);

			if (voltageAtTerminal9ReadResult.Item1)
			{
				result.AddSubResult(converter.Environment.Translations.VoltageAtTerminal9, voltageAtTerminal9ReadResult.Item2, "V", @operator: "=");
			}

			// The required action is added to the collector itself rather than to a sub-result, so
			// it is reported even when the voltage read failed.
			result.AddRequiredAction(converter.Environment.Translations.Terminal9ConnectionMissing);
		}

		[Test("IFC_15", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckCoilSymmetry(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			// Symmetry is only checked when the coil midpoint value is 3; otherwise the test
			// returns without any sub-result.
			var coilMidpointReadResult = await deviceCommunicator.ReadUInt8(converter.CoilMidpoint);

			if (!coilMidpointReadResult.Item1 || coilMidpointReadResult.Item2 != 3)
			{
				return;
			}

			TransactionResult statusLongResult = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);

			if (!statusLongResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_SYMMETRY, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// Bit 2 of byte 2: Data[2] = 0x06 gives 0x06 & 4 = 4, a failure, while Data[2] = 0x03
			// passes.
			bool isCoilSymmetricalFail = (statusLongResult.Data[2] & 4) == 4;

			if (isCoilSymmetricalFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_SYMMETRY, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SENSOR_COIL_NOT_SYMMETRICAL);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_SYMMETRY, TestStatus.Passed);
			}
		}

		[Test("IFC_16", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckCoilTemperature(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			TransactionResult statusLongResult = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);

			if (!statusLongResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_TEMPERATURE, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// Bit 1 of byte 2 of the coil long status flags the temperature as out of range; for
			// example 0x02 & 2 = 2 fails.
			bool isTemperatureOutOfRangeFail = (statusLongResult.Data[2] & 2) == 2;

			if (isTemperatureOutOfRangeFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_TEMPERATURE, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SENSOR_COIL_TEMPERATURE_OUT_OF_RANGE);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_TEMPERATURE, TestStatus.Passed);
			}
		}

		[Test("IFC_17", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckSensorLinearity(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			// Linearity comes from the electrode long status, not from the coil status that the
			// other tests in this group read.
			TransactionResult electrodeLongStatusResult = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeLongStatus);

			if (!electrodeLongStatusResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_LINEARITY, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// Bit 3 of byte 2 of the electrode status; Data must hold at least three bytes here,
			// or the indexing throws.
			bool isSensorLinearityFail = (electrodeLongStatusResult.Data[2] & 8) == 8;

			if (isSensorLinearityFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_LINEARITY, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SENSOR_LINEARITY_FAIL);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_LINEARITY, TestStatus.Passed);
			}
		}
	}
}

/*
 * Checks the coil drive electronics. Each of the three tests reads the coil long status on its own
 * and tests fixed bits in bytes 1 and 2. It then adds one passed or failed sub-result to the
 * result collector, with a required action on failure. A failed read becomes a failed sub-result
 * with the communication-error text and ends that test. The tests share no state, so they can run
 * in any order.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC400.TestCategories.SensorElectronics
{
	[TestGroup(NameKey = CoilDriveTestGroup.CoilDriveGroupKey, CategoryNameKey = "SensorElectronics", Index = 1, TestRun = new[]{"IFC_09", "IFC_10", "IFC_11"})]
	[CGxFC("^CG40.{6}$")]
	class CoilDriveTestGroup
	{
		public const string CoilDriveGroupKey = "CoilDrive";

		[Test("IFC_09", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckCoilDriveCircuit(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			TransactionResult coilLongStatusResult = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);

			if (!coilLongStatusResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CIRCUIT, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// Bit 1 of byte 1 flags the drive circuit; Data[1] = 0x03 gives 0x03 & 2 = 2, a
			// failure.
			bool coilCircuitFail = (coilLongStatusResult.Data[1] & 2) == 2;

			if (coilCircuitFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CIRCUIT, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SE_COIL_CIRCUIT_FAIL);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CIRCUIT, TestStatus.Passed);
			}
		}

		[Test("IFC_10", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckCoilDriveCPU(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			TransactionResult coilLongStatusResult = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);

			if (!coilLongStatusResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CPU, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// Bit 2 of byte 1 flags the coil microcontroller; for example Data[1] = 0x04 gives
			// 0x04 & 4 = 4, a failure.
			bool coilMicrocontrollerFail = (coilLongStatusResult.Data[1] & 4) == 4;

			if (coilMicrocontrollerFail) 
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CPU, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SE_COIL_MCU_FAIL);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CPU, TestStatus.Passed);
			}
		}

		[Test("IFC_11", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckFieldCurrent(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			TransactionResult coilLongStatusResult = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);

			if (!coilLongStatusResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// Bit 7 of byte 1 is the excitation frequency fault, and bit 0 of byte 2 is the coil
			// current fault; the reply must hold at least three bytes.
			bool excitationFrequencyFail = (coilLongStatusResult.Data[1] & 128) == 128;
			bool coilCurrentFail = (coilLongStatusResult.Data[2] & 1) == 1;

			// The frequency fault takes precedence. With Data[1] = 0x80 and Data[2] = 0x01 both
			// flags are true, but only the frequency action is recorded and the unstable-current
			// action is not added.
			if (excitationFrequencyFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SE_FIELD_FREQUENCY_TO_HIGH);
			}
			else if (coilCurrentFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SE_FIELD_CURRENT_UNSTABLE);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, TestStatus.Passed);
			}
		}
	}
}

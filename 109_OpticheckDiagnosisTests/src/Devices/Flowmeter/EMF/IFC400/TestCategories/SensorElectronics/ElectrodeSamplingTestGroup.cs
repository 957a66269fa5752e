/*
 * Checks the electrode sampling electronics by reading the electrode long status once per test and
 * testing one bit of byte 1. Each test adds exactly one sub-result to the collector. That
 * sub-result is failed with the communication-error text when the read fails, failed with a
 * required action when the bit is set, and passed otherwise. The two tests are independent and
 * keep no shared state.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC400.TestCategories.SensorElectronics
{
	[TestGroup(NameKey = ElectrodeSamplingTestGroup.ElectrodeSamplingGroupKey, CategoryNameKey = "SensorElectronics", Index = 1, TestRun = new[]{"IFC_12", "IFC_13"})]
	[CGxFC("^CG40.{6}$")]
	class ElectrodeSamplingTestGroup
	{
		public const string ElectrodeSamplingGroupKey = "ElectrodeSampling";

		[Test("IFC_12", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckElectrodeSamplingCircuit(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			TransactionResult electrodeLongStatusResult = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeLongStatus);

			// A failed read stops here, so Data is only indexed after a successful transaction.
			if (!electrodeLongStatusResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CIRCUIT, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// bit 2, byte 1
			bool isElectrodeCircuitFail = (electrodeLongStatusResult.Data[1] & 4) == 4;

			// For example, Data[1] = 0x0C sets both this bit and the one CheckElectrodeSamplingCPU
			// tests, so both tests fail on the same reply.
			if (isElectrodeCircuitFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CIRCUIT, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SE_ELECTRODE_CIRCUIT_FAIL);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CIRCUIT, TestStatus.Passed);
			}
		}

		[Test("IFC_13", testLevel: TestLevel.Level2)]
		[CGxFC("^CG40.{6}$")]
		[ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
		public async Task CheckElectrodeSamplingCPU(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
		{
			TransactionResult electrodeLongStatusResult = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeLongStatus);

			// Like the circuit test, a failed read records the communication error and returns
			// before Data is touched.
			if (!electrodeLongStatusResult.IsSuccess)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CPU, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
				return;
			}

			// bit 3, byte 1
			bool isElectronicsFail = (electrodeLongStatusResult.Data[1] & 8) == 8;

			// Mask 8 isolates its bit on its own: Data[1] = 0x04 passes here while it fails
			// CheckElectrodeSamplingCircuit.
			if (isElectronicsFail)
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CPU, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.SE_ELECTRODE_MCU_FAIL);
			}
			else
			{
				result.AddSubResult(converter.Environment.Translations.CHECK_ELECTRODE_SAMPLING_CPU, TestStatus.Passed);
			}
		}
	}
}

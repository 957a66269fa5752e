/*
 * Three CG40 tests each read the coil long-status object and test single bits in it. They check
 * for a drive circuit fault (byte 1, mask 0x02), a drive CPU fault (byte 1, mask 0x04), and a
 * field current fault, either too high (byte 1, mask 0x80) or imbalanced (byte 2, mask 0x01). Each
 * test does its own read, so results can come from different snapshots. A failed read adds a
 * communication-error fail. Each test adds exactly one sub-result.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(NameKey = CoilDriveGroupKey, CategoryNameKey = "SensorElectronics", Index = 1, TestRun = new[] { "IFC_09", "IFC_10", "IFC_11" })]
    [SupportedCG("^CG40.{6}$")]
    class CoilDrive
    {
        public const string CoilDriveGroupKey = "CoilDrive";

        [Test("IFC_09", TestLevel.Level3), SupportedCG("^CG40.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public async Task CheckCoilDriveCircuit(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The read's success flag is checked before Data is touched.
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CIRCUIT, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                // Returning here keeps Data from being indexed after a failed transaction.
                return;
            }

            // The bits are independent. A Data[1] of 0x06 sets both the circuit bit and the CPU
            // bit, so IFC_09 and IFC_10 both fail.
            if ((transactionResult.Data[1] & 0x02) == 0x02)     // Coil drive circuit fail
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CIRCUIT, TestStatus.Fail).
                    AddRequiredAction(converter.Environment.Translations.SE_COIL_CIRCUIT_FAIL);
                return;
            }
            result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CIRCUIT, TestStatus.Pass);
        }

        [Test("IFC_10", TestLevel.Level3), SupportedCG("^CG40.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public async Task CheckCoilDriveCPU(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CPU, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Same byte as IFC_09, mask 0x04. Data[1] = 0x02 passes here and fails IFC_09.
            if ((transactionResult.Data[1] & 0x04) == 0x04)     // Coil drive CPU fail
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CPU, TestStatus.Fail).
                    AddRequiredAction(converter.Environment.Translations.SE_COIL_MCU_FAIL);
                return;
            }
            result.AddSubResult(converter.Environment.Translations.CHECK_COIL_DRIVE_CPU, TestStatus.Pass);
        }

        [Test("IFC_11", TestLevel.Level3), SupportedCG("^CG40.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public async Task CheckFieldCurrent(ConverterIFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var transactionResult = await deviceCommunicator.ReadObject(converter.CoilLongStatus);
            if (!transactionResult.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Too-high current is checked first. With Data[1] = 0x80 and Data[2] = 0x01, only the
            // too-high action is reported. This test needs Data to hold at least three bytes.
            if ((transactionResult.Data[1] & 0x80) == 0x80)     // Field/Coil current to high
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, TestStatus.Fail).
                    AddRequiredAction(converter.Environment.Translations.SE_FIELD_FREQUENCY_TO_HIGH);
                return;
            }
            else if((transactionResult.Data[2] & 0x01) == 0x01) // Field/Coil current imbalance
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, TestStatus.Fail).
                    AddRequiredAction(converter.Environment.Translations.SE_FIELD_CURRENT_UNSTABLE);
                return;
            }

            // Reached only when neither the 0x80 bit of byte 1 nor the 0x01 bit of byte 2 is set.
            result.AddSubResult(converter.Environment.Translations.CHECK_FIELD_CURRENT, TestStatus.Pass);
        }
    }
}

/*
 * Runs the MFC400 sensor-condition checks for CG33; each check reads diagnostic data through the
 * device communicator and adds a sub-result to the collector. Drive level and tube frequency are
 * inherited checks re-attributed to depend on MFC_52, and drive current phase calls a base
 * overload with a fixed extra argument. The two offset checks first write 0 to the diagnostic
 * selector and wait before reading a third diagnostic structure. The drive coil checks read a
 * second structure, and the resistance and inductance checks compare it against reference values
 * also read from the device. In the checks shown here, any failed read ends the check with a
 * communication-error Fail.
 */
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    [TestGroup(NameKey = SensorConditionGroupKey, CategoryNameKey = "Sensor", Index = 0, TestRun =
        new[] { "MFC_09", "MFC_22",
            "MFC_10", "MFC_11", "MFC_17",
            "MFC_31", "MFC_32", "MFC_51",
            "MFC_50", "MFC_23",
            "MFC_24" })]
    [SupportedCG(ConverterCG.CG33)]
    class SensorCondition : SensorConditionCoriolis
    {
        public const string SensorConditionGroupKey = @"SensorCondition";

        [Test("MFC_09", TestLevel.Execution, DependentTests = new[] {
            "MFC_52"
        })]
        public override Task CheckDriveLevel(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Passes the call to the base check unchanged; only the attribute differs from the
            // inherited version.
            return base.CheckDriveLevel(converter, deviceCommunicator, result);
        }

        [Test("MFC_17", TestLevel.Execution, DependentTests = new[] {
            "MFC_52"
        })]
        public override Task CheckTubeFrequency(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Same pattern as the drive level check: base logic unchanged, re-attributed with a
            // dependency on MFC_52.
            return base.CheckTubeFrequency(converter, deviceCommunicator, result);
        }

        [Test("MFC_22", TestLevel.Execution, DependentTests = new[] {
            "MFC_52"
        })]
        [SupportedCG(ConverterCG.CG33)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public Task CheckDriveCurrentPhase(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Calls the base overload that takes a fourth argument, fixed here at 28.0f; how that
            // value is used is decided by the base method.
            return base.CheckDriveCurrentPhase(converter, deviceCommunicator, result, 28.0f);
        }

        [Test("MFC_31", TestLevel.VisualInspection)]
        [SupportedCG(ConverterCG.CG33)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckADCOffset(ConverterMFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Writes 0 to the diagnostic selector before anything is read; if the write fails, the
            // check stops with a communication-error Fail and no read is attempted.
            bool writeBytesOK = await deviceCommunicator.WriteByte(converter.DiagnosticSelector, (byte)0);
            if (!writeBytesOK)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Waits a fixed 2 seconds between the selector write and the structure read, so the
            // read never follows the write immediately.
            await Task.Delay(2000);

            var response = await deviceCommunicator.ReadObject(converter.SEDiagStruct3);
            // Sensor A's offset is the float at position 32 of the structure; a failed read and a
            // failed extraction both report a communication error.
            if (!response.IsSuccess || !response.GetFloat(32, out var value))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // The accepted band is -0.1 to 0.1 V inclusive. For example, 0.1 passes, while 0.15 or
            // -0.12 fails and adds the open-circuit action for sensor A.
            if ((value > 0.1f) || (value < -0.1f))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, value, "V", TestStatus.Fail, "=").AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorA);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, value, "V", TestStatus.OK, "=");
            }
        }

        [Test("MFC_32", TestLevel.VisualInspection)]
        [SupportedCG(ConverterCG.CG33)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckBDCOffset(ConverterMFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Same selector write and 2 s wait as CheckADCOffset; each offset check does its own
            // write, so neither relies on the other having run first.
            bool writeBytesOK = await deviceCommunicator.WriteByte(converter.DiagnosticSelector, (byte)0);
            if (!writeBytesOK)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            await Task.Delay(2000);

            var response = await deviceCommunicator.ReadObject(converter.SEDiagStruct3);
            // Sensor B reads position 36 of the same structure instead of 32.
            if (!response.IsSuccess || !response.GetFloat(36, out var value))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Same inclusive ±0.1 V band as sensor A, but a failure adds the sensor B open-circuit
            // action.
            if ((value > 0.1f) || (value < -0.1f))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, value, "V", TestStatus.Fail, "=").AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorB);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, value, "V", TestStatus.OK, "=");
            }
        }



        [Test("MFC_50", TestLevel.Execution, DependentTests = new[] { "MFC_31", "MFC_32" })]
        [SupportedCG(ConverterCG.CG33)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckDriveCoil(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var response = await deviceCommunicator.ReadObject(converter.SEDiagStruct2);
            // Takes the byte at position 3 of the second diagnostic structure; unlike the offset
            // checks, no selector write or delay comes before this read.
            if (!response.IsSuccess || !response.GetByte(3, out var byteInb))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoil, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // Only bit 0 of that byte is tested. For example, 0x05 fails with the out-of-range
            // action, and 0x04 passes because bit 0 is clear.
            if ((byteInb & 1) != 0)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoil, TestStatus.Fail).AddRequiredAction(converter.Environment.Translations.DriveCoilOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoil, TestStatus.OK);
            }
        }

        [Test("MFC_23", TestLevel.Execution)]
        [SupportedCG(ConverterCG.CG33)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckDriveCoilResistance(ConverterMFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var response = await deviceCommunicator.ReadObject(converter.SEDiagStruct2);
            // The measured resistance is the float at position 32 of the second structure, and it
            // is read before the reference value.
            if (!response.IsSuccess || !response.GetFloat(32, out var driveResistance))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // The reference resistance is read separately; if this read fails, the check also ends
            // with a communication error.
            var (success, refDriveResistanceCoil) = await deviceCommunicator.ReadFloat(converter.ReferenceDriveResistance);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // The window is asymmetric, from 10 below to 15 above the reference, and both ends
            // count as OK. For example, with a reference of 100 Ω, 90 to 115 Ω is OK and 116 Ω is
            // out of range.
            if (driveResistance < (refDriveResistanceCoil - 10.0f) || driveResistance > (refDriveResistanceCoil + 15.0f))
            {
                // An out-of-range resistance gives a Warning rather than a Fail, unlike the offset
                // and drive coil bit checks.
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, driveResistance, "Ω", TestStatus.Warning, "=")
                    .AddRequiredAction(converter.Environment.Translations.DriveCoilResistanceOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, driveResistance, "Ω", TestStatus.OK, "=");
            }
        }

        [Test("MFC_24", TestLevel.Execution)]
        [SupportedCG(ConverterCG.CG33)]
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        public async Task CheckDriveCoilInductance(ConverterMFC400 converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var response = await deviceCommunicator.ReadObject(converter.SEDiagStruct2);
            // The measured inductance is the float at position 36 of the same second structure.
            if (!response.IsSuccess || !response.GetFloat(36, out var driveInductance))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            var (success, refDriveInductanceCoil) = await deviceCommunicator.ReadFloat(converter.ReferenceDriveInductance);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, converter.Environment.Translations.CommunicationError, TestStatus.Fail);
                return;
            }

            // The tolerance is ±0.003 H around the reference, both ends inclusive, and the
            // comparison is done in double because the literal is a double. For example, a
            // reference of 0.050 H accepts 0.047 to 0.053 H.
            if (driveInductance < (refDriveInductanceCoil - 0.003) || driveInductance > (refDriveInductanceCoil + 0.003))
            {
                // As with resistance, a value outside the band gives a Warning with a required
                // action rather than a Fail.
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, driveInductance, "H", TestStatus.Warning, "=")
                    .AddRequiredAction(converter.Environment.Translations.DriveCoilInductanceOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, driveInductance, "H", TestStatus.OK, "=");
            }
        }

    }
}

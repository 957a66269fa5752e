/*
 * Runs the sensor-condition checks for MFC400 converters whose code matches the group's pattern,
 * grading device readings into Passed, Warning or Failed sub-results. Three tests reuse
 * SensorConditionCoriolis logic; CheckDriveCurrentPhase passes an extra argument to a base
 * overload. The offset tests write 0 to DiagnosticSelector, wait, and then read a float from
 * SEDiagStruct3. The drive-coil tests read SEDiagStruct2 directly, and the resistance and
 * inductance checks also read a stored reference value to compare against. Each method with its
 * own body adds exactly one sub-result, and a failed read or write ends it early with
 * CommunicationError.
 */
using HMI.Base;
using HMI.Base.Communication;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400.TestCategories.Sensor
{
    /// <summary>
    /// TestRun names eleven test IDs, and MFC_50 comes after MFC_31 and MFC_32, the two tests that
    /// MFC_50 lists in DependentTests. The class pattern matches "CG33" followed by exactly six
    /// more characters.
    /// </summary>
    [TestGroup(NameKey = SensorConditionTestGroup.SensorConditionGroupKey,
    CategoryNameKey = "Sensor",
    Index = 0, TestRun = new string[] { "MFC_09", "MFC_22", "MFC_10", "MFC_11", "MFC_17", "MFC_31", "MFC_32", "MFC_51", "MFC_50", "MFC_23", "MFC_24" })]
    [CGxFC("^CG33.{6}$")]
    class SensorConditionTestGroup : SensorConditionCoriolis
    {
        /// <summary>
        /// Sensor condition group key.
        /// </summary>
        public const string SensorConditionGroupKey = "SensorCondition";

        /// <summary>
        /// Checks the drive level.
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_09", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        public override Task CheckDriveLevel(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // All behaviour comes from the base class; this override adds only the MFC_09 Test
            // attribute and its MFC_52 dependency.
            return base.CheckDriveLevel(converter, deviceCommunicator, result);
        }

        /// <summary>
        /// Checks the tube frequency.
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_17", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        public override Task CheckTubeFrequency(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Delegates unchanged to the base class; only the MFC_17 attribute and its dependency
            // are added here.
            return base.CheckTubeFrequency(converter, deviceCommunicator, result);
        }

        /// <summary>
        /// Checks the drive current phase test.
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_22", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public Task CheckDriveCurrentPhase(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // This is not an override but a new method that calls a four-argument base overload,
            // passing 28 as the extra argument.
            return base.CheckDriveCurrentPhase(converter, deviceCommunicator, result, 28);
        }
        /// <summary>
        /// Check ADC offset
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_31", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckADCOffset(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Writing 0 to DiagnosticSelector comes before the read, so SEDiagStruct3 is only read
            // after the selector is set. If the write is refused, the test reports a communication
            // error and never reads.
            var writeSuccess = await deviceCommunicator.WriteUInt8(converter.DiagnosticSelector, 0);
            if (!writeSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            await Task.Delay(2000); // Wait for measurement
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct3);
            // Because of short-circuit evaluation, GetFloat runs only after a successful
            // transaction. A failed transaction and a failed extraction at position 32 both give
            // the same CommunicationError sub-result.
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(32, out float offsetA))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            // The pass band is -0.1 V to +0.1 V inclusive. For example, 0.1 passes, while 0.15 or
            // -0.12 fails and adds the OpenCircuitSensorA action.
            if (offsetA > 0.1f || offsetA < -0.1f)
            {
                // The measured value is reported in volts with "=" even on failure, so the reading
                // stays visible beside the required action.
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, offsetA, "V", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorA);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetA, offsetA, "V", TestStatus.Passed, "=");
            }
        }

        /// <summary>
        /// Check BDC offset
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_32", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckBDCOffset(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // This mirrors CheckADCOffset step for step: the same selector write and delay, then
            // the same structure read.
            var writeSuccess = await deviceCommunicator.WriteUInt8(converter.DiagnosticSelector, 0);
            if (!writeSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            await Task.Delay(2000); // Wait for measurement
            var transactionResult = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct3);
            // The only difference from the A-channel test is the float position, 36 instead of 32,
            // along with the B translations used below.
            if (!transactionResult.IsSuccess || !transactionResult.GetFloat(36, out float offsetB))
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            // The band is the same inclusive ±0.1 V. A failure adds OpenCircuitSensorB rather than
            // the A action.
            if (offsetB > 0.1f || offsetB < -0.1f)
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, offsetB, "V", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.OpenCircuitSensorB);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SensorDCOffsetB, offsetB, "V", TestStatus.Passed, "=");
            }
        }
        /// <summary>
        /// Check drive coil
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_50", TestLevel.Level2, DependentTests = new string[] { "MFC_31", "MFC_32" })]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDriveCoil(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // There is no selector write or delay here; SEDiagStruct2 is read as it stands.
            var readCurrentPhase = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            // The byte at position 3 of SEDiagStruct2 is extracted. A failed read and a missing
            // byte are both reported as a communication error.
            if (!readCurrentPhase.IsSuccess || !readCurrentPhase.GetByte(3, out byte lastDriveCurrentPhase))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoil, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            // Only bit 0 is tested. For example, 0x03 fails with DriveCoilOutOfRange, while 0x02
            // passes because its other bits are ignored.
            if ((lastDriveCurrentPhase & 0b1) != 0)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoil, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.DriveCoilOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoil, TestStatus.Passed);
            }
        }

        /// <summary>
        /// Check drive coil resistance
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_23", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDriveCoilResistance(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var readDriveResistance = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            // This reads position 32 of SEDiagStruct2. That position gives the resistance here,
            // whereas the offset tests read position 32 of SEDiagStruct3.
            if (!readDriveResistance.IsSuccess || !readDriveResistance.GetFloat(32, out float driveResistance))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            (var success, float referenceDriveResistance) = await deviceCommunicator.ReadFloat(converter.ReferenceDriveResistance);
            // The reference is read only after the measurement succeeded, and a failed reference
            // read reports the same CommunicationError.
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            // The tolerance is asymmetric: from 10 below to 15 above the reference, inclusive.
            // With a reference of 50, readings from 40 to 65 pass and 39.9 or 65.1 warn.
            if (driveResistance < referenceDriveResistance - 10 || driveResistance > referenceDriveResistance + 15)
            {
                // An out-of-range resistance yields Warning, not Failed, and adds the
                // DriveCoilResistanceOutOfRange action.
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, driveResistance, "Ω", TestStatus.Warning, "=").AddRequiredAction(converter.Environment.Translations.DriveCoilResistanceOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilResistance, driveResistance, "Ω", TestStatus.Passed, "=");
            }
        }

        /// <summary>
        /// Check drive coil inductance
        /// </summary>
        /// <param name="converter">Flowmeter converter.</param>
        /// <param name="deviceCommunicator">Device communicator.</param>
        /// <param name="result">Result collector.</param>
        /// <returns>Task.</returns>
        [Test("MFC_24", TestLevel.Level2)]
        [CGxFC("^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDriveCoilInductance(ConverterMFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var readDriveInductance = await deviceCommunicator.ReadDeviceObject(converter.SEDiagStruct2);
            // This reads the float at position 36 of the same SEDiagStruct2 that
            // CheckDriveCoilResistance reads at position 32.
            if (!readDriveInductance.IsSuccess || !readDriveInductance.GetFloat(36, out float driveInductance))
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            (var success, float referenceDriveInductance) = await deviceCommunicator.ReadFloat(converter.ReferenceDriveInductance);
            if (!success)
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            // The window is a symmetric ±0.003 around the reference, computed in double. With a
            // reference of 0.020, readings from 0.017 to 0.023 pass.
            if (driveInductance < referenceDriveInductance - 0.003 || driveInductance > referenceDriveInductance + 0.003)
            {
                // As with resistance, a deviation gives Warning plus the
                // DriveCoilInductanceOutOfRange action rather than a failure.
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, driveInductance, "H", TestStatus.Warning, "=").AddRequiredAction(converter.Environment.Translations.DriveCoilInductanceOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.DriveCoilInductance, driveInductance, "H", TestStatus.Passed, "=");
            }
        }
    }
}

/*
 * Runs three level-2 checks, one each for terminals A, B and C, that report whether a flowmeter
 * converter flags an open circuit on that terminal. Each check returns early when the converter's
 * CG numbers mismatch or the terminal has no hardware-detect object. Otherwise it reads the device
 * status object, then the terminal's hardware-detect byte. Only when that byte is read and differs
 * from the off value is the status parsed with the injected definition and a pass or fail
 * sub-result written. The checks share only that definition and differ in the terminal's objects,
 * status test and texts.
 */
#region using
using HMI.Base;
using HMI.Base.Communication;
using LogLibrary;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using OpticheckDiagnosis.Tests.Internationalization;
using System.Threading.Tasks;
#endregion using

namespace OpticheckDiagnosis.Tests.Flowmeter
{
    /// <summary>
    /// A subclass must pass up the DeviceStatusDefinition that decodes the raw status data for its
    /// device family.
    /// </summary>
    abstract class AnalogDigitalIOFlowmeterGeneric : AnalogDigitalIOFlowmeter
    {
        /// <summary>
        /// A terminal whose hardware-detect byte reads exactly 5 counts as off and gets no result
        /// group at all.
        /// </summary>
        private const byte HardwareDetectTerminal_OFF = 5;

        /// <summary>
        /// Set once in the constructor and used by all three checks; it must not be null, because
        /// Parse is called on it without a check.
        /// </summary>
        private DeviceStatusDefinition deviceStatusDefinition;

        public AnalogDigitalIOFlowmeterGeneric(DeviceStatusDefinition deviceStatusDefinition)
        {
            this.deviceStatusDefinition = deviceStatusDefinition;
        }

        /// <summary>
        /// Each CGxFC pattern matches "CG" plus 32, 30, 10 or 11 followed by exactly six more
        /// characters. The ER pattern matches "ER", three dot-separated numbers, one word
        /// character, optional spaces, then either optional digits or a parenthesised range of one-
        /// or two-digit numbers; for example "ER1.2.3a (1-12)" matches.
        /// </summary>
        [Test("CheckTerminalsForOpenCircuitA", TestLevel.Level2)]
        [CGxFC("^CG32.{6}$", "^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckTerminalForOpenCircuitA(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            if (converter.VerificationParams.CGNumbersMismatch == true)
            {
                // In this class only the terminal A check reports the mismatch, as a failed group
                // with a required action; the B and C checks return without adding a result.
                result.AddResultGroup(converter.Environment.Translations.AnalogDigitalIO).AddSubResult(converter.Environment.Translations.TestsDisabledForSafetyReasons, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.CGNumbersDoNotMatch);
                return;
            }

            // Without a detect object the check adds nothing and makes no device reads.
            if (converter.HardwareDetectTerminalA == null)
            {
                return;
            }
            TextResources.ITextResource statusA = converter.Environment.Translations.StatusOfTerminalA;
            // The status is read before the detect byte, so a failed status read is reported as a
            // GDC connection failure even for a terminal that would read as off.
            var deviceStatusRawResult = await deviceCommunicator.ReadDeviceObject(converter.DeviceStatus);
            if (deviceStatusRawResult.IsSuccess == false)
            {
                result.AddResultGroup(statusA).AddSubResult(converter.Environment.Translations.CONVERTER_GDC_CONNECTION, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.CHECK_GDC_CONNECTION_TO_CONVERTER);
                return;
            }
            var (success, hardwareDetectTerminal) = await deviceCommunicator.ReadUInt8(converter.HardwareDetectTerminalA);
            // A failed detect read or an off terminal ends the check with no group for terminal A.
            // For example, a reading of 5 skips the check, while 0 or 6 goes on to parsing.
            if (success == true && hardwareDetectTerminal != HardwareDetectTerminal_OFF)
            {

                IResultCollector resultGroup = result.AddResultGroup(statusA);
                // Parsing happens only here, on the status data already read, using the
                // converter's translations.
                DeviceStatusDefinition.Status deviceStatus = deviceStatusDefinition.Parse(deviceStatusRawResult.Data, converter.Environment.Translations);
                if (deviceStatus.IsOpenCircuitA() == true)
                {
                    // A failed open-circuit sub-result carries a required action naming the
                    // terminal A cabling.
                    resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Failed)
                        .AddRequiredAction(converter.Environment.Translations.CheckConverterCablingForOpenConnectionA);
                }
                else
                {
                    resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.OK);
                }
            }
        }

        /// <summary>
        /// Uses the same attribute filters as the terminal A check.
        /// </summary>
        [Test("CheckTerminalsForOpenCircuitB", TestLevel.Level2)]
        [CGxFC("^CG32.{6}$", "^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckTerminalForOpenCircuitB(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            if (converter.VerificationParams.CGNumbersMismatch == true)
            {
                // Returns silently; the mismatch is reported by the terminal A check.
                return;
            }

            if (converter.HardwareDetectTerminalB == null)
            {
                return;
            }
            TextResources.ITextResource statusB = converter.Environment.Translations.StatusOfTerminalB;
            var deviceStatusRawResult = await deviceCommunicator.ReadDeviceObject(converter.DeviceStatus);
            if (deviceStatusRawResult.IsSuccess == false)
            {
                // This group is titled with terminal B's status text. As a result, each terminal
                // check that reaches this point adds its own failure group, even though all of
                // them read the same status object.
                result.AddResultGroup(statusB).AddSubResult(converter.Environment.Translations.CONVERTER_GDC_CONNECTION, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.CHECK_GDC_CONNECTION_TO_CONVERTER);
                return;
            }
            var (success, hardwareDetectTerminal) = await deviceCommunicator.ReadUInt8(converter.HardwareDetectTerminalB);
            // As for terminal A, a failed read or a reading of 5 adds nothing.
            if (success == true && hardwareDetectTerminal != HardwareDetectTerminal_OFF)
            {
                IResultCollector resultGroup = result.AddResultGroup(statusB);
                DeviceStatusDefinition.Status deviceStatus = deviceStatusDefinition.Parse(deviceStatusRawResult.Data, converter.Environment.Translations);
                // Only the B open-circuit flag of the parsed status decides pass or fail here.
                if (deviceStatus.IsOpenCircuitB() == true)
                {
                    resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Failed)
                        .AddRequiredAction(converter.Environment.Translations.CheckConverterCablingForOpenConnectionB);
                }
                else
                {
                    resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.OK);
                }
            }
        }

        /// <summary>
        /// Uses the same attribute filters as the other two checks.
        /// </summary>
        [Test("CheckTerminalsForOpenCircuitC", TestLevel.Level2)]
        [CGxFC("^CG32.{6}$", "^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckTerminalForOpenCircuitC(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            if (converter.VerificationParams.CGNumbersMismatch == true)
            {
                // Returns silently; the mismatch is reported by the terminal A check.
                return;
            }

            if (converter.HardwareDetectTerminalC == null)
            {
                return;
            }
            TextResources.ITextResource statusC = converter.Environment.Translations.StatusOfTerminalC;
            var deviceStatusRawResult = await deviceCommunicator.ReadDeviceObject(converter.DeviceStatus);
            if (deviceStatusRawResult.IsSuccess == false)
            {
                result.AddResultGroup(statusC).AddSubResult(converter.Environment.Translations.CONVERTER_GDC_CONNECTION, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.CHECK_GDC_CONNECTION_TO_CONVERTER);
                return;
            }
            var (success, hardwareDetectTerminal) = await deviceCommunicator.ReadUInt8(converter.HardwareDetectTerminalC);
            // As for terminal A, a failed read or a reading of 5 adds nothing.
            if (success == true && hardwareDetectTerminal != HardwareDetectTerminal_OFF)
            {
                IResultCollector resultGroup = result.AddResultGroup(statusC);
                DeviceStatusDefinition.Status deviceStatus = deviceStatusDefinition.Parse(deviceStatusRawResult.Data, converter.Environment.Translations);
                // Only the C open-circuit flag of the parsed status decides pass or fail here.
                if (deviceStatus.IsOpenCircuitC() == true)
                {
                    resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Failed)
                        .AddRequiredAction(converter.Environment.Translations.CheckConverterCablingForOpenConnectionC);
                }
                else
                {
                    // Records a pass under terminal C's group.
                    resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.OK);
                }
            }
        }
    }
}

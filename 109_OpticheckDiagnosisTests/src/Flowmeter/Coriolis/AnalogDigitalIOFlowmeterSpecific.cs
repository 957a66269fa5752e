/*
 * Reads the current-output status of terminals A, B and C of a converter and reports whether each
 * terminal's open-circuit bit is set. Each test method gets the object ID from the converter,
 * whose subclasses supply the addresses, and reads the object through the device communicator. It
 * then takes the status byte at offset 1 and masks bit 4: a set bit gives a failed sub-result with
 * a cabling action, a clear bit a passed one. On a CG number mismatch only the A test records the
 * disabled-for-safety result; B and C return without adding anything.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    abstract class AnalogDigitalIOFlowmeterSpecific : AnalogDigitalIOFlowmeter
    {
		/// <summary>
		/// Position of the status byte within the data returned for a terminal's current-output
		/// object; when GetByte reports false, the test adds no result for that terminal.
		/// </summary>
		private const int CurrentOutputStatusByteOffset = 1;

		// bit 4 (value 16) in the CurrentOutput status is the 
		// "Terminal Open Circuit" bit
		private const byte TerminalStatusBit = 16;

        #region Converter
        #region 6.1.1	Open line of analog input / output

        /// <summary>
        /// 6.1.1
        /// </summary>
        [Test("CheckTerminalsForOpenCircuitA", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$", "^CG33.{6}$", "^CG40.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckIOConnectionStatusA(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
			// A CG number mismatch stops every I/O read; this method is the one of the three that
			// reports it, as a failed group with a required action.
			if (converter.VerificationParams.CGNumbersMismatch) 
			{
				result.AddResultGroup(converter.Environment.Translations.AnalogDigitalIO)
					.AddSubResult(converter.Environment.Translations.TestsDisabledForSafetyReasons, TestStatus.Failed)
					.AddRequiredAction(converter.Environment.Translations.CGNumbersDoNotMatch);
				return;
			}

			// Status of Terminal A
			var statusA = converter.Environment.Translations.StatusOfTerminalA;
			// The address comes from the converter, so each converter type can point this read at
			// its own terminal-status object.
			TransactionResult currentOutputAResult = await deviceCommunicator.ReadDeviceObject(converter.TerminalACurrentOutput);

			// The transaction and the byte read must both succeed; otherwise the method ends with
			// no result group, so a communication error leaves no entry for terminal A.
			if(currentOutputAResult.IsSuccess && currentOutputAResult.GetByte(CurrentOutputStatusByteOffset, out byte status))
			{
				var resultGroup = result.AddResultGroup(statusA);
				var key = converter.Environment.Translations.CheckConverterCablingForOpenConnectionA;

				// Masking keeps only bit 4: a status of 19 gives 19 & 16 = 16, so the terminal is
				// reported open; a status of 15 gives 15 & 16 = 0 and it passes.
				if ((status & TerminalStatusBit) == TerminalStatusBit)
				{
					resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Failed)
						.AddRequiredAction(key);
				}
				else
				{
					resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Passed);
                }
			}
        }

        /// <summary>
        /// 6.1.1
        /// </summary>
        [Test("CheckTerminalsForOpenCircuitB", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$", "^CG33.{6}$", "^CG40.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckIOConnectionStatusB(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
			// Returns without any result; the safety message for a CG mismatch is added only by
			// CheckIOConnectionStatusA.
			if (converter.VerificationParams.CGNumbersMismatch) 
			{
				return;
			}

			// Status of Terminal B
			var statusB = converter.Environment.Translations.StatusOfTerminalB;
			TransactionResult currentOutputBResult = await deviceCommunicator.ReadDeviceObject(converter.TerminalBCurrentOutput);

			// A failed read or a short reply adds nothing for terminal B.
			if (currentOutputBResult.IsSuccess && currentOutputBResult.GetByte(CurrentOutputStatusByteOffset, out byte status))
			{
				var resultGroup = result.AddResultGroup(statusB);
				var key = converter.Environment.Translations.CheckConverterCablingForOpenConnectionB;

				if ((status & TerminalStatusBit) == TerminalStatusBit)
				{
					resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Failed)
						.AddRequiredAction(key);
				}
				else
				{
					resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Passed);
				}
			}
		}

        /// <summary>
        /// 6.1.1
        /// </summary>
        [Test("CheckTerminalsForOpenCircuitC", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$", "^CG33.{6}$", "^CG40.{6}$")]
        [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
        public async Task CheckIOConnectionStatusC(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
			// Same silent return as for terminal B; the A test carries the mismatch report.
			if (converter.VerificationParams.CGNumbersMismatch) 
			{
				return;
			}

			// Status of Terminal C
			var statusC = converter.Environment.Translations.StatusOfTerminalC;
			TransactionResult currentOutputCResult = await deviceCommunicator.ReadDeviceObject(converter.TerminalCCurrentOutput);

			// A failed read or a short reply adds nothing for terminal C.
			if (currentOutputCResult.IsSuccess && currentOutputCResult.GetByte(CurrentOutputStatusByteOffset, out byte status))
			{
				var resultGroup = result.AddResultGroup(statusC);
				var key = converter.Environment.Translations.CheckConverterCablingForOpenConnectionC;

				if ((status & TerminalStatusBit) == TerminalStatusBit)
				{
					resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Failed)
						.AddRequiredAction(key);
				}
				else
				{
					resultGroup.AddSubResult(converter.Environment.Translations.CheckForOpenCircuit, TestStatus.Passed);
				}
			}
		}

        #endregion
        #endregion
    }
}

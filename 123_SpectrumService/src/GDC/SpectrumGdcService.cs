using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Comunication.Utils;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.GDC;
using SpectrumServiceContracts = Spectrum.Service.Contracts.GDC;

namespace Spectrum.Service.GDC
{
	/// <inheritdoc />
	/// <summary>
	/// GDC spectrum service
	/// </summary>
	internal partial class SpectrumGdcService : SpectrumServiceBase<SpectrumServiceContracts.ISpectrumServiceContract>
	{
		#region Constants

		/// <summary>
		/// Poll delay
		/// </summary>
		private const int PollDelay = 33;

		/// <summary>
		/// Module name the operation logs carry.
		/// </summary>
		private const string Module = "SpectrumServiceGDC";

		#endregion

		#region Fields

		/// <summary>
		/// Cyclic reading task
		/// </summary>
		private Task cyclicReadingTask;

		/// <summary>
		/// Cancellation source
		/// </summary>
		private CancellationTokenSource cancellationSource;

		/// <summary>
		/// User interaction
		/// </summary>
		private IUserInteraction userInteraction;

		#endregion

		#region Constructor

		/// <inheritdoc />
		public SpectrumGdcService(IContext context, ServiceFunctionality functionality = ServiceFunctionality.Undefined)
			: base(context, functionality)
		{ }

		#endregion

		#region Properties

		/// <summary>
		/// User interaction
		/// </summary>
		public IUserInteraction UserInteraction
		{
			// The hook held here is separate from the userInteraction argument passed to
			// InternalExecuteSpectrumAction.
			get => userInteraction;
			set => userInteraction = value;
		}

		#endregion

		#region Cyclic Reading

		public override IEnumerable<ISpectrumAction> GetSupportedActions()
		{
			Logger.Info(GetType().Name, MethodBase.GetCurrentMethod().Name, 758);
			return Contract.GetSupportedActions();
		}

		/// <inheritdoc />
		public override bool IsCyclicReadingActive => cyclicReadingTask != null;

		/// <summary>
		/// Starts the periodic spectrum refresh.
		/// </summary>
		/// <returns>True when the check has completed</returns>
		public override async Task<bool> StartCyclicReading()
		{
			Logger.Info("Checking Detector preparation for measurements", "GasDetector", 764);
			if (await CanContinueIfInSILMode())
			{
				// A fresh source per start, so a token cancelled by an earlier stop does not end
				// the new loop at once.
				cancellationSource = new CancellationTokenSource();
				// Unwrap makes the stored task track the whole async refresh loop rather than only
				// its start; LongRunning keeps the loop off the shared thread pool.
				cyclicReadingTask = Task.Factory.StartNew(RunPeriodicRefresh, cancellationSource.Token, TaskCreationOptions.DenyChildAttach | TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
			}
			UpdateAvaliableActions();
			// Returns true even when the mode check fails and no cyclic reading was started.
			return true;
		}

		/// <summary>
		/// Stops the periodic spectrum refresh.
		/// </summary>
		/// <returns>Task</returns>
		public override async Task<bool> StopCyclicReading()
		{
			Logger.Info("Checking if background worker can be started", "GasDetector", 782);
			await Task.Run(CancelCyclicReading).ConfigureAwait(continueOnCapturedContext: false);
			UpdateAvaliableActions();
			return true;
		}

		private async Task RunPeriodicRefresh()
		{
			// Repeats the refresh every 33 seconds until cancellationSource is cancelled;
			// cancellationSource must be non-null here or this line throws.
			await PeriodicTask.Run(CancelShowCorrectedSpectrumAsync, TimeSpan.FromSeconds(33), cancellationSource.Token);
		}

		private async Task CancelCyclicReading()
		{
			// Does nothing when no refresh was started, so calling stop twice is harmless locally.
			if (cyclicReadingTask != null)
			{
				cancellationSource?.Cancel();
				try
				{
					// If the refresh task throws (including a cancellation exception),
					// cyclicReadingTask is not cleared, so IsCyclicReadingActive stays true, while
					// the token source is still disposed and nulled.
					await cyclicReadingTask.ConfigureAwait(false);
					cyclicReadingTask = null;
				}
				finally
				{
					cancellationSource?.Dispose();
					cancellationSource = null;
				}
			}
		}

		#endregion

		#region Spectrum Information

		public async Task<OperationResult> ReadMetadataAsync(SpectrumDataInformationContract spectrumDataInformationContract, CancellationToken cancellationToken)
		{
			Logger.Info("Reading Meta data information using contract",
				"GasDetector", 413);
			foreach (SpectrumMetaDataContract metaDataInformationContract in spectrumDataInformationContract.MetaDataBlocks)
			{
				// Checked before each block, so blocks already read stay read when cancelling
				// stops the loop.
				if (cancellationToken.IsCancellationRequested)
				{
					return OperationResult.Canceled();
				}
				if (await this.DeviceCommunication.ReadAsync(metaDataInformationContract.MetaDataInformation, 0, Id, ActiveTransactionIds) != RequestStatus.Success)
				{
					// Stops at the first block that does not read successfully; later blocks are
					// not tried.
					return OperationResult.Failure(null);
				}
			}
			// An empty block list also counts as success.
			return OperationResult.Success();
		}

		/// <summary>
		/// Clears the Detector buffer
		/// </summary>
		public async Task ClearDetectorBufferAsync(QuickOperationRequestDataContract quickOperationRequestDataContract)
		{
			Logger.Info("Sending request to perform clear for Detector buffer Request",
				"GasDetector", 505);
			// Setting the value to 1 before the write is what asks the detector to clear its
			// buffer.
			quickOperationRequestDataContract.ClearReadingRequest.Value = 1;
			await this.DeviceCommunication.WriteAsync(new TypedArgument<int>[] { quickOperationRequestDataContract.ClearReadingRequest }, Id, ActiveTransactionIds);
		}

		#endregion

		#region Protected Methods

		/// <inheritdoc />
		protected override async Task<OperationResult<SpectrumActionResult>> InternalExecuteSpectrumAction(ISpectrumAction spectrumAction, SpectrumOperationStatus status, IUserInteraction userInteraction)
		{
			#region Supported Commands

			// No action description is matched here, so every spectrum action ends as
			// NotSupported.
			switch (spectrumAction.ActionType)
			{
				default:
					return await TerminateActionAsync(spectrumAction, status);
			}

			#endregion
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Validate action task
		/// </summary>
		/// <param name="commandNumber">Command number</param>
		/// <param name="status">Operation status object to update</param>
		/// <param name="clientParameters">Operation progress</param>
		private async Task<OperationResult<bool>> ValidateActionAsync(int commandNumber, SpectrumOperationStatus status,
			SpectrumOperationProgress clientParameters)
		{
			#region Supported Command Number

			// No command number is matched here, so every validation ends as NotSupported.
			switch (commandNumber)
			{
				default:
					return new OperationResult<bool>(RequestStatus.NotSupported);
			}

			#endregion
		}

		/// <summary>
		/// Return the percent value corresponding to the code
		/// </summary>
		/// <param name="value">value</param>
		private int ToPercent(int value)
		{
			// Codes 3 to 11 rise in steps of ten, so code 7 gives 50. Code 1 and code 12 both map
			// to 100, while code 0 and code 2 both map to 0.
			switch(value)
			{
				case 1: return 100;
				case 0: return 0;
				case 2: return 0;
				case 3: return 10;
				case 4: return 20;
				case 5: return 30;
				case 6: return 40;
				case 7: return 50;
				case 8: return 60;
				case 9: return 70;
				case 10: return 80;
				case 11: return 90;
				case 12: return 100;
			}
			// Any code outside 0 to 12, negative ones included, is reported as 100 rather than
			// rejected.
			return 100;
		}

		/// <summary>
		/// An operation is still running while its completion code is 0 (not started yet) or one
		/// of the progress codes 3 to 11.
		/// </summary>
		private static bool IsStatusAccepted(int value)
		{
			return value == 0 || (value >= 3 && value <= 11);
		}

		/// <summary>
		/// Codes 1 and 12 end an operation successfully; code 2 ends it with an error.
		/// </summary>
		private static bool IsSuccessCode(int value)
		{
			return value == 1 || value == 12;
		}

		/// <summary>
		/// A flag argument is set when its value is not 0.
		/// </summary>
		private static bool IsArgumentSet(TypedArgument<int> argument)
		{
			return argument.Value != 0;
		}

		/// <summary>
		/// Get additional parameters task
		/// </summary>
		/// <param name="clientParameters">Client parameters</param>
		/// <param name="status">Operation status object to update</param>
		/// <param name="serviceParameters">Operation progress</param>
		private async Task<OperationResult<List<Level.Spectrum.Model.SpectrumAdditionalParameter>>> GetAdditionalParametersAsync(SpectrumServiceContracts.ISpectrumDataContract clientParameters, SpectrumOperationStatus status,
			SpectrumOperationProgress serviceParameters)
		{
			// Callers always get an empty list and never null, so they can enumerate the result
			// without a null check.
			var ret = new OperationResult<List<Level.Spectrum.Model.SpectrumAdditionalParameter>> { Value = new List<Level.Spectrum.Model.SpectrumAdditionalParameter>() };

			return ret;
		}

		/// <summary>
		/// Apply status task
		/// </summary>
		/// <param name="status">Operation status object to update</param>
		/// <param name="serverParameters">Operation progress</param>
		private async Task<OperationResult> ApplyStatusAsync(SpectrumOperationStatus status,
			SpectrumOperationProgress serverParameters)
		{
			// The result is returned with Value -1 and no change is made to the status or progress
			// objects.
			var ret = new OperationResult<int> { Value = -1 };

			return ret;
		}

		/// <summary>
		/// Export data task
		/// </summary>
		/// <param name="clientParameters">Client parameters</param>
		/// <param name="status">Operation status object to update</param>
		/// <param name="serviceParameters">Operation progress</param>
		/// <param name="cancellationToken">cancellation token</param>
		private async Task<OperationResult<byte[]>> ExportDataAsync(
			SpectrumServiceContracts.ISpectrumDataContract clientParameters, SpectrumOperationStatus status,
			SpectrumOperationProgress serviceParameters, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Value is left unset, so a caller must not assume the exported byte array is present.
			var ret = new OperationResult<byte[]>();

			return ret;
		}

		/// <summary>
		/// Get converted byte stream
		/// </summary>
		/// <param name="s">string stream to convert</param>
		private static byte[] ConvertStringToBytes(string s)
		{
			// Reads the text two characters at a time from even offsets, so "0AFF" gives { 0x0A,
			// 0xFF }. An odd length makes the last Substring run past the end and throw; a null
			// string throws before any byte is read. Each pair must be valid base-16 digits or
			// Convert.ToByte throws a FormatException.
			return Enumerable.Range(0, s.Length)
				.Where(x => (x%2 == 0))
				.Select(x => Convert.ToByte(s.Substring(x, 2), 16))
				.ToArray();
		}

		/// <summary>
		/// Save empty contract task
		/// </summary>
		/// <param name="clientParameters">Client parameters</param>
		/// <param name="status">Operation status object to update</param>
		private async Task<OperationResult<bool>> SaveEmptyContractAsync(SpectrumServiceContracts.IEmptySpectrumContract clientParameters, SpectrumOperationStatus status)
		{
			// Reports false without storing anything.
			var ret = new OperationResult<bool> {Value = false};

			return ret;
		}

		/// <summary>
		/// Check empty contract task
		/// </summary>
		/// <param name="clientParameters">Client parameters</param>
		/// <param name="status">Operation status object to update</param>
		private async Task<OperationResult<bool>> CheckEmptyContractAsync(SpectrumServiceContracts.IEmptySpectrumContract clientParameters, SpectrumOperationStatus status)
		{
			// Reports false for every contract, whatever it holds.
			var ret = new OperationResult<bool> { Value = false };

			return ret;
		}

		/// <summary>
		/// Validate empty contract task
		/// </summary>
		/// <param name="clientParameters">Client parameters</param>
		/// <param name="status">Operation status object to update</param>
		private async Task<OperationResult<bool>> ValidateEmptyContractAsync(SpectrumServiceContracts.IEmptySpectrumContract clientParameters, SpectrumOperationStatus status)
		{
			// Reports false for every contract, whatever it holds.
			var ret = new OperationResult<bool> { Value = false };
			return ret;
		}

		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.Utils;
using Spectrum.Service.API;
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
		public SpectrumGdcService(IContext context, ServiceFunctionality functionality = ServiceFunctionality.None)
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

		#region Protected Methods

		/// <inheritdoc />
		protected override async Task<OperationResult<SpectrumActionResult>> InternalExecuteSpectrumAction(ISpectrumAction spectrumAction, SpectrumOperationStatus status, IUserInteraction userInteraction)
		{
			#region Supported Commands

			// No action description is matched here, so every spectrum action ends as
			// NotSupported.
			switch (spectrumAction.ActionDescription)
			{
				default:
					return new OperationResult<SpectrumActionResult>(OperationResult.NotSupported);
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
					return new OperationResult<bool>(OperationResult.NotSupported);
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
			var ret = new OperationResult { Value = -1 };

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

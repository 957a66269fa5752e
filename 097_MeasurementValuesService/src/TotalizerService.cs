using System;
using System.Linq;
using MeasurementValuesService.Contract;
using MeasurementValuesService.Contract.ServiceModel;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;


namespace MeasurementValuesService
{
	/// <summary>
	/// This service provides access to the totalizers of a device.
	/// </summary>
	/// <remarks>
	/// Area:
	/// 	Core/Services
	///
	/// Category:
	/// 	Core
	///
	/// Platform variability:
	/// 	None
	///
	/// Status:
	/// 	Approved for external projects
	/// </remarks>
	internal class TotalizerService : Service<IMeasurementValuesServiceContract>, ITotalizersService
	{
		private readonly IDeviceCommunication _deviceCommunication;

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TotalizerService"/> class.
		/// </summary>
		/// <param name="context">
		/// The context the service is valid in.
		/// </param>
		public TotalizerService(IContext context)
			: base(context, ServiceFunctionality.Undefined)
		{
			_deviceCommunication = context.DeviceAccess.DeviceCommunication;
		}

		#endregion

		#region Properties

		#endregion

		#region Indexers

		#endregion

		#region Methods

		#region public

		/// <summary>
		/// Indicates weither the value of a specific totalizer can be changed.
		/// </summary>
		/// <param name="id">
		/// The id <see cref="IMeasurementContract.Id"/> of the totalizer in question.
		/// </param>
		/// <returns>
		/// <c>True</c> if the totalizer value can be changed in general, <c>false</c> otherwise. 
		/// </returns>
		public bool IsTotalizerValueChangeSupported(string id)
		{
			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);

			if (totalizerContract == null)
				return false;

			// Support only means the device offers the parameter; whether a write succeeds is
			// known only from the write result.
			return totalizerContract.SetTotalizer != null;
		}

		public async System.Threading.Tasks.Task<bool> SetTotalizer(string id, double newVal)
		{
			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);
			if (totalizerContract == null || totalizerContract.SetTotalizer == null)
				return false;

			// Writing Value before the write is what carries newVal to the device; the same
			// parameter object is then sent. A totalizer without that command returns false
			// above.
			totalizerContract.SetTotalizer.Value = newVal;

			bool retVal = false;

			// Every command is sent as a one-element array under this service's Id and its active
			// transactions. Any status other than Success counts as failure; the caller gets no
			// further detail.
			RequestStatus writeResult =
				(await _deviceCommunication
					.WriteAsync(new[] { totalizerContract.SetTotalizer }, Id, ActiveTransactionIds, false)
					.ConfigureAwait(false));

			retVal = writeResult == RequestStatus.Success;

			return retVal;
		}

		/// <summary>
		/// Indicates weither a specific totalizer can be reset.
		/// </summary>
		/// <param name="id">
		/// The id <see cref="IMeasurementContract.Id"/> of the totalizer in question.
		/// </param>
		/// <returns>
		/// <c>True</c> if the totalizer can be reset in general, <c>false</c> otherwise. 
		/// </returns>
		public bool IsTotalizerResetSupported(string id)
		{
			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);

			if (totalizerContract == null)
				return false;

			return totalizerContract.ResetTotalizer != null;
		}

		/// <summary>
		/// Resets a specific totalizer.
		/// </summary>
		/// <param name="id">
		/// The id <see cref="IMeasurementContract.Id"/> of the totalizer in question.
		/// </param>
		/// <returns>
		/// <c>True</c> in case the totalizer could be reset, <c>false</c> otherwise.
		/// </returns>
		public async System.Threading.Tasks.Task<bool> ResetTotalizer(string id)
		{
			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);
			if (totalizerContract == null || totalizerContract.ResetTotalizer == null)
				return false;

			// The reset is sent as a write of 0 to the ResetTotalizer parameter. A totalizer
			// without a reset command returns false above.
			totalizerContract.ResetTotalizer.Value = 0;

			bool retVal = false;

			RequestStatus resetResult =
				(await _deviceCommunication
					.WriteAsync(new[] { totalizerContract.ResetTotalizer }, Id, ActiveTransactionIds, false)
					.ConfigureAwait(false));

			retVal = resetResult == RequestStatus.Success;

			return retVal;
		}

		/// <summary>
		/// Indicates weither a specific totalizer can be stopped.
		/// </summary>
		/// <param name="id">
		/// The id <see cref="IMeasurementContract.Id"/> of the totalizer in question.
		/// </param>
		/// <returns>
		/// <c>True</c> if the totalizer can be stopped in general, <c>false</c> otherwise. 
		/// </returns>
		public bool IsTotalizerStopSupported(string id)
		{
			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);

			if (totalizerContract == null)
				return false;

			return totalizerContract.StopTotalizer != null;
		}

		/// <summary>
		/// Stops a specific totalizer.
		/// </summary>
		/// <param name="id">
		/// The id <see cref="IMeasurementContract.Id"/> of the totalizer in question.
		/// </param>
		/// <returns>
		/// <c>True</c> in case the totalizer could be stopped, <c>false</c> otherwise.
		/// </returns>
		public async System.Threading.Tasks.Task<bool> StopTotalizer(string id)
		{
			// The support check returns false both for an unknown id and for a totalizer without a
			// stop command, so the write below always gets a StopTotalizer that is not null.
			if (this.IsTotalizerStopSupported(id) == false)
				return false;

			// The contract is looked up a second time after the support check; each lookup
			// searches TotalizerContracts again.
			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);
			if (totalizerContract == null)
				return false;

			bool retVal = false;

			// StopTotalizer is written with whatever value it already holds; only the write itself
			// signals the stop, no value is set here.
			RequestStatus stopResult =
				(await _deviceCommunication
					.WriteAsync(new[] { totalizerContract.StopTotalizer }, Id, ActiveTransactionIds, false)
					.ConfigureAwait(false));

			retVal = stopResult == RequestStatus.Success;

			return retVal;
		}

		/// <summary>
		/// Indicates weather a specific totalizer can be started.
		/// </summary>
		/// <param name="id">
		/// The id <see cref="IMeasurementContract.Id"/> of the totalizer in question.
		/// </param>
		/// <returns>
		/// <c>True</c> if the totalizer can be started in general, <c>false</c> otherwise. 
		/// </returns>
		public bool IsTotalizerStartSupported(string id)
		{
			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);

			if (totalizerContract == null)
				return false;

			return totalizerContract.StartTotalizer != null;
		}

		/// <summary>
		/// Starts a specific totalizer.
		/// </summary>
		/// <param name="id">
		/// The id <see cref="IMeasurementContract.Id"/> of the totalizer in question.
		/// </param>
		/// <returns>
		/// <c>True</c> in case the totalizer could be started, <c>false</c> otherwise.
		/// </returns>
		public async System.Threading.Tasks.Task<bool> StartTotalizer(string id)
		{
			// Same as StopTotalizer: returns false for an unknown id or a missing start command
			// before anything is written.
			if (this.IsTotalizerStartSupported(id) == false)
				return false;

			ITotalizerContract totalizerContract = this.GetTotalizerContractFrom(id);
			if (totalizerContract == null)
				return false;

			bool retVal = false;

			// StartTotalizer is written with its current value; only the write is the start
			// signal.
			RequestStatus startResult =
				(await _deviceCommunication
					.WriteAsync(new[] { totalizerContract.StartTotalizer }, Id, ActiveTransactionIds, false)
					.ConfigureAwait(false));

			retVal = startResult == RequestStatus.Success;

			return retVal;
		}

		#endregion

		#region private

		private ITotalizerContract GetTotalizerContractFrom(string id)
		{
			// The cast assumes the context's contract implements
			// IMeasurementValuesServiceContract. FirstOrDefault compares ids exactly and returns
			// null when none match; with duplicate ids the first one always wins.
			return (Context.HmiContract as IMeasurementValuesServiceContract).TotalizerContracts
				.FirstOrDefault(t => t.Id == id);
		}
		#endregion

		#endregion

		#region Events

		#endregion

		/// <summary>
		/// Gets the access role that is required for the manual control of the totalizer identified by <paramref name="id"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		/// Thrown in case the <paramref name="id"/> is not known.
		/// </exception>
		/// <returns>
		/// The required role for the manual totalizer control of the totalizer identified by <paramref name="id"/>.
		/// </returns>
		public AccessRole GetRequiredRoleForTotalizerManualControl(string id)
		{
			var totalizerContract = GetTotalizerContractFrom(id);
			// Unlike the other public methods, which return false for an unknown id, this one
			// throws.
			if (totalizerContract == null)
				throw new ArgumentException("The requested deviceId '" + id + "' is unknown.");

			return totalizerContract.RequiredRoleForManualControl;
		}
	}
}

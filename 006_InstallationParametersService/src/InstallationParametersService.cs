/*
 * Exposes the contract's installation parameters and reads or writes them through the inherited
 * device communication. Reads fetch the contract's full parameter list from the device. Writes
 * send the caller's list, and only on success wait two seconds and then re-read critical arguments
 * before returning the write status.
 */
namespace InstallationParameters.Service
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;

	using HMI.Core;
	using HMI.Core.DeviceAccess;
	using HMI.Core.Services;
	using static HMI.Core.Services.CriticalArguments;
	using HMI.Core.Utils;

	using InstallationParameters.Service.Contract.HMI;
	using InstallationParameters.Service.Contract.ServiceModel;

	/// <summary>
	/// This service provides all installation parameters.
	/// </summary>
	public class InstallationParametersService : Service<IInstallationParametersServiceContract>, IIinstallationParametersService
	{
		/// <inheritdoc/>
		public InstallationParametersService(IContext context)
			: base(context)
		{
		}

		/// <inheritdoc/>
		public IEnumerable<IArgument> GetInstallationParameters() => Contract.InstallationParameters;

		/// <inheritdoc/>
		public async Task<RequestStatus> ReadInstallationParameters()
		{
			// Reads every parameter the contract defines, passing this service's Id and its active
			// transaction IDs.
			var result = 
				await DeviceCommunication.ReadAsync(
					Contract.InstallationParameters, -1, Id, ActiveTransactionIds, false);

			return result;
		}

		/// <inheritdoc/>
		public async Task<RequestStatus> WriteInstallationParameters(List<IArgument> installationParameters)
		{
			RequestStatus requestStatus = await DeviceCommunication.WriteAsync(installationParameters, Id);

			// Any other status is returned as is, with no delay and no refresh of critical
			// arguments.
			if (requestStatus == RequestStatus.Success)
			{
				// Workaround to allow device to apply installation parameters to HW.
				await Task.Delay(2000);
				// Runs only after the two-second wait, so critical arguments are re-read once the
				// device has had time to apply the write.
				await ReadCriticalArguments(Trigger.OnDemand, false);
			}

			return requestStatus;
		}
	}
}

// Written for this build: the installation parameters service contract is not among the decompiled
// parts; these interfaces hold only what the service reads and offers.
namespace InstallationParameters.Service.Contract.HMI
{
	using System.Collections.Generic;

	using global::HMI.Core;
	using global::HMI.Core.Services;

	/// <summary>
	/// The device contract of the installation parameters service.
	/// </summary>
	public interface IInstallationParametersServiceContract : IServiceHmiContract
	{
		/// <summary>
		/// Gets the installation parameters of the device.
		/// </summary>
		IEnumerable<IArgument> InstallationParameters { get; }
	}
}

namespace InstallationParameters.Service.Contract.ServiceModel
{
	using System.Collections.Generic;
	using System.Threading.Tasks;

	using global::HMI.Core;
	using global::HMI.Core.DeviceAccess;
	using global::HMI.Core.Services;

	/// <summary>
	/// Installation parameters service interface.
	/// </summary>
	public interface IIinstallationParametersService : IService
	{
		/// <summary>
		/// Gets the installation parameters.
		/// </summary>
		IEnumerable<IArgument> GetInstallationParameters();

		/// <summary>
		/// Reads the installation parameters from the device.
		/// </summary>
		Task<RequestStatus> ReadInstallationParameters();

		/// <summary>
		/// Writes the given installation parameters to the device.
		/// </summary>
		Task<RequestStatus> WriteInstallationParameters(List<IArgument> installationParameters);
	}
}

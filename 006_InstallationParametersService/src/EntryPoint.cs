/*
 * Registers the installation-parameters service with the container, creating it with the
 * container's shared context.
 */
namespace InstallationParameters.Service
{
	using System.Collections.Generic;

	using HMI.Core.Services;

	///<inheritdoc/>
	public class EntryPoint : ServiceContainer
	{
		///<inheritdoc/>
		protected override IEnumerable<IService> CreateServices()
		{
			yield return new InstallationParametersService(this.Context);
		}
	}
}

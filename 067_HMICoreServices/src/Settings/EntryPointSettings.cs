/*
 * Sets up the settings entry point, whose container yields a single SettingsService built with the
 * container's context.
 */
namespace HMI.Core.Services.Settings
{
	using System.Collections.Generic;

	using HMI.Core;
	using HMI.Core.Services.Events.General;
	using HMI.Core.Services.Events.NE107;

	using Services = HMI.Core.Services;

	public class EntryPointSettings : ServiceContainer
	{
		protected override IEnumerable<Services.IService> CreateServices()
		{
			yield return new SettingsService(Context);
		}
	}
}

/*
 * Sets up the reporting entry point, whose container yields a single ReportingService built with
 * the container's context.
 */
namespace HMI.Core.Services.Reporting
{
	using System.Collections.Generic;

	using HMI.Core;
	using HMI.Core.Services.Events.General;
	using HMI.Core.Services.Events.NE107;

	using Services = HMI.Core.Services;

	public class EntryPointReporting : ServiceContainer
	{
		protected override IEnumerable<Services.IService> CreateServices()
		{
			yield return new ReportingService(Context);
		}
	}
}

/*
 * Supplies the container with two services, each constructed from the same container Context,
 * yielded lazily in this order.
 */
using HMI.Core.Services;

using System.Collections.Generic;

namespace MeasurementValuesService
{
	public class EntryPoint : ServiceContainer
	{
		protected override IEnumerable<HMI.Core.Services.IService> CreateServices()
		{
			yield return new MeasurementValuesCyclicService(Context);
			yield return new TotalizerService(Context);
		}
	}
}

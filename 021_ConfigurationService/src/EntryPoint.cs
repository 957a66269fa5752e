/*
 * Hands the service container a single ConfigurationService, built with Context, as its only
 * service.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace Configuration.Service
{

  public class EntryPoint : ServiceContainer
  {

    protected override IEnumerable<IService> CreateServices()
    {
      // Being an iterator, this builds a new service each time the sequence is enumerated.
      yield return new ConfigurationService(Context);
    }

  }

}

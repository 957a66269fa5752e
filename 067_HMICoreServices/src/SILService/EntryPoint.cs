/*
 * Gives the service container exactly one service, a SILService built from the inherited Context.
 */
namespace SILService;

using System.Collections.Generic;
using HMI.Core.Services;

public class EntryPoint : ServiceContainer
{
    protected override IEnumerable<IService> CreateServices()
    {
        // The service is constructed lazily, anew on each enumeration of the sequence.
        yield return new HMI.Core.Services.SIL.DefaultService.SILService(Context);
    }
}

/*
 * Base contract for every service: identity, functionality, availability, whether it needs a lock
 * for a given service type, and calls to initialize, enable or disable communication, close, and
 * read. By default ReadCriticalArguments uses the on-demand trigger and covers all arguments, not
 * only visible ones.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Utils;


namespace HMI.Core.Services;

[SkipFromWebGenerator]
public interface IService
{
    // Service specific properties
    string Id { get; }
    ServiceFunctionality Functionality { get; }
    bool IsAvailable { get; }

    bool RequiresLock(System.Type serviceType);

    // Model related prorperties and methods
    Task<bool> Initialize();
    void OnContractUpdated(IEnumerable<IArgument> updatedArguments);
    Task DisableCommunication();
    Task EnableCommunication();
    Task Close();

    Task UpdateSJParameters();
    Task ReadAll();
    Task<OperationResult> ReadCriticalArguments(CriticalArguments.Trigger trigger = CriticalArguments.Trigger.OnDemand, bool onlyVisibleArguments = false);
}

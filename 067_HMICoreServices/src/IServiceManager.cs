/*
 * Central service registry: callers get services as ServiceReference handles by type, container,
 * owner or interface name, register and unregister containers, substitute mocks, and reset. Cyclic
 * services can be suspended, either all of them or those of one type, through an IDisposable or an
 * awaited IAsyncDisposable, and the async form can exclude listed service ids. ExecuteOnService
 * and TryExecuteOnService run a delegate against a looked-up service, in sync and async forms.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Prism.Events;

namespace HMI.Core.Services;

public interface IServiceManager
{
    /// <summary>
    /// This overload hands the service back through out as well as returning the reference; its
    /// second parameter is an owner id, not a container id.
    /// </summary>
    ServiceReference<TService> Get<TService>(out TService service, string ownerId = null) where TService : class, IService;
    ServiceReference<TService> Get<TService>(string containerId = null, string ownerId = null) where TService : class, IService;
    IEnumerable<ServiceReference<TService>> GetAllByContainerId<TService>(string containerId, string ownerId = null) where TService : class, IService;
    ServiceReference<IService> GetByTypeName (string interfaceName);
    
    bool IsServiceRegistered(Type servicetype);

    bool RegisterServiceContainer(IServiceContainer service);
    bool UnregisterServiceContainer (IServiceContainer service);
    IServiceReference MockService<TService>(TService service) where TService : class, IService;

    Task Reset();

    IDisposable BeginSuspendingCyclicServices<TService>() where TService : ICyclicService;
    IDisposable BeginSuspendingCyclicServices();
    Task<IAsyncDisposable> SuspendCyclicServicesAsync<TService>(string[] serviceIdsExcepted = null) where TService : ICyclicService;
    Task<IAsyncDisposable> SuspendCyclicServicesAsync(string[] serviceIdsExcepted = null);

    /// <summary>
    /// Returns one task per service initialization instead of a single combined task, so callers
    /// can await them one by one or together.
    /// </summary>
    IEnumerable<Task<bool>> InitializeServicesAsync();

    Task<bool> ExecuteOnService<TService>(Func<TService, Task> action, string ownerId = null, string containerId = null) where TService : class, IService;
    Task<TFunctionType> ExecuteOnService<TService, TFunctionType>(Func<TService, Task<TFunctionType>> function, string ownerId = null, string containerId = null) where TService : class, IService;
    void ExecuteOnService<TService>(Action<TService> action, string ownerId = null, string containerId = null) where TService : class, IService;
    void TryExecuteOnService<TService>(Action<TService> action, string ownerId = null, string containerId = null) where TService : class, IService;
    TFunctionType ExecuteOnService<TService, TFunctionType>(Func<TService, TFunctionType> function, string ownerId = null, string containerId = null) where TService : class, IService;
    Task<TFunctionType> TryExecuteOnService<TService, TFunctionType>(Func<TService, Task<TFunctionType>> function, string ownerId = null, string containerId = null) where TService : class, IService;
    Task<bool> TryExecuteOnService<TService>(Func<TService, Task> action, string ownerId = null, string containerId = null) where TService : class, IService;
}

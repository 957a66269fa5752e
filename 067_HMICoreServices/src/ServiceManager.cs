/*
 * Keeps a registry of services collected from registered containers, plus mocked services that
 * override them, and hands out disposable references to those services under an exclusive-lock
 * scheme. Get, GetAllByContainerId and GetByTypeName prefer mocked services. They reject a service
 * whose string lock key is held, and they record a key when the service says it needs a lock; the
 * reference's release callback removes that key again. The ExecuteOnService and
 * TryExecuteOnService wrappers run a delegate inside such a reference and turn lock failures (and,
 * for the Try forms, not-found failures) into logged false or default results. Other members pause
 * running cyclic services and hand back disposables that restart them, and Reset closes everything
 * and clears all state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using HMI.Core.Utils;

using LogLibrary;

namespace HMI.Core.Services
{
    /// <summary>
    /// Registry and lock bookkeeping for services; most public members take the shared lock before
    /// touching the collections below.
    /// </summary>
    public class ServiceManager : IServiceManager
    {
        #region [# Members #]

        /// <summary>
        /// Static, so every ServiceManager instance in the process serializes on this one object,
        /// not just this instance.
        /// </summary>
        private static readonly object _criticalSection = new object();

        /// <summary>
        /// Set when BeginSuspendingCyclicServices pauses services and cleared by its resume step;
        /// while set, nested calls get a no-op disposable.
        /// </summary>
        private bool _isSuspendingCyclicServices;
        /// <summary>
        /// Holds the most recent task started by the non-generic SuspendCyclicServicesAsync.
        /// </summary>
        private Task<IAsyncDisposable> _suspendCyclicServicesAsyncTask;

        /// <summary>
        /// Maps a service Id to the Id of the container it was registered with; a later container
        /// holding the same service Id overwrites the entry.
        /// </summary>
        private readonly Dictionary<string, string> _serviceIdAssignment = new Dictionary<string, string>();
        private readonly Dictionary<string, IServiceContainer> _serviceContainers = new Dictionary<string, IServiceContainer>();
        /// <summary>
        /// Flat list of services from all registered containers, in registration order;
        /// GetByTypeName and Get pick the first match from it.
        /// </summary>
        private readonly List<IService> _services = new List<IService>();
        /// <summary>
        /// Mocked services take precedence over registered ones in every lookup, whatever container
        /// is asked for.
        /// </summary>
        private readonly List<IService> _mockedServices = new List<IService>();
        /// <summary>
        /// Each entry is a concatenated lock key from GetKey; Lock adds a key only once, so an
        /// entry appears at most once.
        /// </summary>
        private readonly List<string> _lockedServices = new List<string>();
        private readonly ILogger _logger;

        #endregion

        #region [# Ctor #]

        public ServiceManager(ILogger logger)
        {
            _logger = logger;
        }

        #endregion

        #region [# Prperties #]

        private ILogger Logger => _logger;

        #endregion

        #region [# Methods #]

        /// <summary>
        /// Joins the four parts with no separator, with the type's ToString giving its full name.
        /// For example, parts "C1", "S1", type MyNs.ITemp and "O1" give "C1S1MyNs.ITempO1", and a
        /// null last part gives the bare prefix "C1S1MyNs.ITemp".
        /// </summary>
        private static string GetKey(string ownerId, string containerId, Type serviceType, string serviceId)
        {
            return $"{ownerId}{containerId}{serviceType}{(serviceId ?? string.Empty)}";
        }

        /// <summary>
        /// Finds the first stored key that starts with the prefix built without the last part. No
        /// such key means not locked, and a null last part means any match is locked. Otherwise the
        /// call is blocked only when that key does not end with the given id. With
        /// "C1S1MyNs.ITempO1" stored, "O1" is let through, while "O2" or null is refused.
        /// </summary>
        private bool IsLocked(string ownerId, string containerId, Type serviceType, string serviceId = null)
        {
            string key = _lockedServices.FirstOrDefault(k => k.StartsWith(GetKey(ownerId, containerId, serviceType, null)));
            if (key == null) return false;
            if (serviceId == null) return true;
            return !key.EndsWith(serviceId);
        }

        /// <summary>
        /// Adds the exact key when add is true and removes it when false; removing a key that is
        /// not stored does nothing.
        /// </summary>
        private void Lock(string ownerId, string containerId, Type serviceType, bool add, string serviceId = null)
        {
            string key = GetKey(ownerId, containerId, serviceType, serviceId);
            if (add && !_lockedServices.Any(k => k == key)) _lockedServices.Add(key);
            if (!add) _lockedServices.Remove(key);
        }

        /// <summary>
        /// When at least one mock implements TService, only mocks are returned, the container
        /// filter is ignored and the out flag is true. Otherwise registered services are filtered
        /// by container through the Id map. ToList materializes the result so the lazy query does
        /// not run after the caller releases the lock.
        /// </summary>
        private IEnumerable<TService> GetServicesByContainerId<TService>(out bool ownerLockedByCurrentContainer, string containerId = null) where TService : IService
        {
            IEnumerable<TService> retVal = _mockedServices.Where(e => e is TService).OfType<TService>();

            if (retVal != null && retVal.Any())
            {
                Logger.Debug($"Service {typeof(TService)} is mocked.");
                ownerLockedByCurrentContainer = true;
            }
            else
            {
                retVal = _services.Where(e => e is TService && (containerId == null || _serviceIdAssignment[e.Id] == containerId)).OfType<TService>();
                ownerLockedByCurrentContainer = false;
            }

            return retVal.ToList();
        }

        #region [# GetAllByContainerId #]

        /// <summary>
        /// Returns a reference for every matching service in the container, or for every mock of
        /// the type if any exist. An empty or null containerId throws before the lock is taken, and
        /// an unknown container yields an empty list.
        /// </summary>
        public IEnumerable<ServiceReference<TService>> GetAllByContainerId<TService>(string containerId, string ownerId = null)
                                                                                    where TService : class, IService
        {
            if (string.IsNullOrEmpty(containerId)) throw new ArgumentException("containerId is null or empty!");
            lock (_criticalSection)
            {
                IEnumerable<TService> servicesByInterface = GetServicesByContainerId<TService>(out bool _, containerId);
                List<ServiceReference<TService>> retVal = new List<ServiceReference<TService>>();

                foreach (TService service in servicesByInterface)
                {
                    // The first locked service aborts the whole call with ServiceLockedException;
                    // references built for earlier services in the loop are not returned.
                    if (IsLocked(containerId, service.Id, typeof(TService), ownerId))
                    {
                        ServiceLockedException exception = new ServiceLockedException(typeof(TService), service.GetType().Name, containerId);
                        Logger.Error(exception.Message, exception);
                        throw exception;
                    }

                    // The release callback takes the shared lock itself because it runs when the
                    // reference is disposed, outside this method's lock, and it removes the same
                    // key that the Lock call below adds.
                    ServiceReference<TService> serviceReference = new ServiceReference<TService>(service, disposed =>
                                                                                                           {
                                                                                                               lock (_criticalSection)
                                                                                                               {
                                                                                                                   Lock(containerId, service.Id, typeof(TService), false, ownerId);
                                                                                                               }
                                                                                                           });
                    // The lock is only recorded when the service asks for it for this interface
                    // type; otherwise many callers can hold references at once.
                    if (service.RequiresLock(typeof(TService))) Lock(containerId, service.Id, typeof(TService), true, ownerId);

                    retVal.Add(serviceReference);
                }

                return retVal;
            }
        }

        #endregion

        #region [# GetByTypeName #]

        /// <summary>
        /// Looks services up by the simple interface name through reflection, across all
        /// containers. When several match, a mocked one wins, else the first one in registration
        /// order.
        /// </summary>
        public ServiceReference<IService> GetByTypeName(string interfaceName)
        {
            // Throws ArgumentException for null or empty input before any lookup.
            if (string.IsNullOrEmpty(interfaceName)) throw new ArgumentException("interfaceName is null or empty!");
            lock (_criticalSection)
            {
                // Mocks come first in the concatenation, so a mocked match is picked before any
                // registered one; GetInterface matches on the interface name against every
                // interface the concrete type implements.
                IEnumerable<IService> servicesByInterface =
                    _mockedServices.Concat(_services).Where(s => s.GetType().GetInterface(interfaceName) != null);

                List<IService> services = servicesByInterface.ToList();
                if (!services.Any())
                {
                    ServiceNotFoundException exception = new ServiceNotFoundException("Service with type " + interfaceName + " not found!");
                    Logger.Error(exception.Message, exception);
                    throw exception;
                }
                IService service = services.First();

                // Mocked services have no container, so the fixed key part "MockServices-" stands
                // in for the container part of the lock key.
                string serviceContainerKey = _mockedServices.Contains(service) ? "MockServices-" : _serviceIdAssignment[service.Id];

                // No owner part is passed here, so any stored key with this prefix blocks the
                // call, including one held by an owner through Get. Keys here use the concrete
                // type, not an interface type.
                if (IsLocked(serviceContainerKey, service.Id, service.GetType()))
                {
                    ServiceLockedException exception = new ServiceLockedException(service.GetType(), service.GetType().Name, serviceContainerKey);
                    Logger.Error(exception.Message, exception);
                    throw exception;
                }

                // Releases exactly the key added below, with the same container part and an empty
                // owner part.
                ServiceReference<IService> serviceReference = new ServiceReference<IService>(service, s =>
                                                                                                       {
                                                                                                           lock (_criticalSection)
                                                                                                           {
                                                                                                               Lock(
                                                                                                                    serviceContainerKey,
                                                                                                                    service.Id,
                                                                                                                    service.GetType(),
                                                                                                                    false);
                                                                                                           }
                                                                                                       });
                if (service.RequiresLock(service.GetType())) Lock(serviceContainerKey, service.Id, service.GetType(), true);

                return serviceReference;
            }
        }

        #endregion

        #region [# Get<TService> #]

        /// <summary>
        /// With a null containerId the search covers every registered container, and the first
        /// match in registration order wins unless a mock exists.
        /// </summary>
        public ServiceReference<TService> Get<TService>(string containerId = null, string ownerId = null) where TService : class, IService
        {
            lock (_criticalSection)
            {
                IEnumerable<TService> servicesByInterface = GetServicesByContainerId<TService>(out bool ownerLockedByCurrentContainer, containerId);

                // Only the first match is used; further services implementing TService are
                // ignored.
                TService service = servicesByInterface.FirstOrDefault();
                if (service == null)
                {
                    string text = string.Format("Service with interface {0} not found!",
                                                typeof(TService),
                                                containerId == null ? "" : " for container " + containerId);
                    ServiceNotFoundException exception = new ServiceNotFoundException(text);
                    Logger.Error(exception.Message, exception);
                    throw exception;
                }

                // The container is resolved before the lock check so that the lock key, and the
                // release callback below that captures containerId, use the real container. Mocks
                // use "MockServices-", and registered services use the container they were
                // registered with.
                if (containerId == null) containerId = ownerLockedByCurrentContainer ? "MockServices-" : _serviceIdAssignment[service.Id];

                // Passing ownerId lets the same owner obtain the service again while it holds the
                // lock, as traced in IsLocked; a null owner is refused whenever any lock with this
                // prefix exists.
                if (IsLocked(containerId, service.Id, typeof(TService), ownerId))
                {
                    ServiceLockedException exception = new ServiceLockedException(typeof(TService), service.GetType().Name, containerId);
                    Logger.Error(exception.Message, exception);
                    throw exception;
                }

                ServiceReference<TService> serviceReference = new ServiceReference<TService>(service, s =>
                                                                                                      {
                                                                                                          lock (_criticalSection)
                                                                                                          {
                                                                                                              Lock(containerId,
                                                                                                                   service.Id,
                                                                                                                   typeof(TService),
                                                                                                                   false,
                                                                                                                   ownerId);
                                                                                                          }
                                                                                                      });
                // Recorded after the reference is built but still inside the shared lock, so no
                // other caller can slip in between the check and the record.
                if (service.RequiresLock(typeof(TService))) Lock(containerId, service.Id, typeof(TService), true, ownerId);

                return serviceReference;
            }
        }

        /// <summary>
        /// Searches all containers and also hands the service out directly; the caller still owns
        /// the returned reference and must dispose it to release any lock.
        /// </summary>
        public ServiceReference<TService> Get<TService>(out TService service, string ownerId = null) where TService : class, IService
        {
            var retVal = Get<TService>(null, ownerId);
            service = retVal == null ? default : retVal.Service;
            return retVal;
        }

        #endregion

        #region [# ExecuteOnService #]

        /// <summary>
        /// Exceptions from Get surface when the returned task is awaited. A lock conflict gives
        /// false, while ServiceNotFoundException and exceptions from the action propagate.
        /// </summary>
        public async Task<bool> ExecuteOnService<TService>(Func<TService, Task> action, string ownerId = null, string containerId = null) where TService : class, IService
        {
            try
            {
                // The using block disposes the reference when the awaited action finishes or
                // throws, and that reference carries the release callback built in Get.
                using (ServiceReference<TService> serviceReference = Get<TService>(containerId, ownerId))
                {
                    await action(serviceReference.Service);
                }
            }
            catch (ServiceLockedException exc)
            {
                Logger.Error($"Service {typeof(TService)} is locked!", exc);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds handling for a missing service on top of ExecuteOnService, so both lock conflicts
        /// and not-found cases give false; other exceptions still propagate.
        /// </summary>
        public async Task<bool> TryExecuteOnService<TService>(Func<TService, Task> action, string ownerId = null, string containerId = null) where TService : class, IService
        {
            try
            {
                return await ExecuteOnService(action, ownerId, containerId);
            }
            catch (ServiceNotFoundException exc)
            {
                Logger.Error($"Service {typeof(TService)} is not found!", exc);
                return false;
            }
        }

        /// <summary>
        /// Returns default when the service is locked, which a caller cannot tell apart from a real
        /// default result of the function.
        /// </summary>
        public async Task<TFunctionType> ExecuteOnService<TService, TFunctionType>(Func<TService, Task<TFunctionType>> function, string ownerId = null, string containerId = null)
                                                                                  where TService : class, IService
        {
            try
            {
                using (ServiceReference<TService> serviceReference = Get<TService>(containerId, ownerId))
                {
                    return await function(serviceReference.Service);
                }
            }
            catch (ServiceLockedException exc)
            {
                Logger.Error($"Service {typeof(TService)} is locked!", exc);
                return default;
            }
        }

        /// <summary>
        /// Not-found also maps to default here, so null or zero may mean locked, missing or a
        /// genuine result.
        /// </summary>
        public async Task<TFunctionType> TryExecuteOnService<TService, TFunctionType>(Func<TService, Task<TFunctionType>> function, string ownerId = null, string containerId = null)
                                                                                     where TService : class, IService
        {
            try
            {
                return await ExecuteOnService(function, ownerId, containerId);
            }
            catch (ServiceNotFoundException exc)
            {
                Logger.Error($"Service {typeof(TService)} is not found!", exc);
                return default;
            }
        }

        /// <summary>
        /// Synchronous form: a lock conflict is only logged, so the caller gets no sign that the
        /// action did not run.
        /// </summary>
        public void ExecuteOnService<TService>(Action<TService> action, string ownerId = null, string containerId = null) where TService : class, IService
        {
            try
            {
                using (ServiceReference<TService> serviceReference = Get<TService>(containerId, ownerId))
                {
                    action(serviceReference.Service);
                }
            }
            catch (ServiceLockedException exc)
            {
                Logger.Error($"Service {typeof(TService)} is locked!", exc);
            }
        }

        /// <summary>
        /// Swallows ServiceNotFoundException after logging, so a missing service and a locked one
        /// both end silently.
        /// </summary>
        public void TryExecuteOnService<TService>(Action<TService> action, string ownerId = null, string containerId = null) where TService : class, IService
        {
            try
            {
                ExecuteOnService(action, ownerId, containerId);
            }
            catch (ServiceNotFoundException exc)
            {
                Logger.Error($"Service {typeof(TService)} is not found!", exc);
            }
        }

        /// <summary>
        /// Synchronous function form: a lock conflict gives default(TFunctionType) after logging,
        /// and a missing service throws.
        /// </summary>
        public TFunctionType ExecuteOnService<TService, TFunctionType>(Func<TService, TFunctionType> function, string ownerId = null, string containerId = null)
                                                                      where TService : class, IService
        {
            try
            {
                using (ServiceReference<TService> serviceReference = Get<TService>(containerId, ownerId))
                {
                    return function(serviceReference.Service);
                }
            }
            catch (ServiceLockedException exc)
            {
                Logger.Error($"Service {typeof(TService)} is locked!", exc);
                return default(TFunctionType);
            }
        }

        #endregion

        #region [# RegisterServiceContainer #]

        /// <summary>
        /// A container whose Id is already known is refused with false and changes nothing.
        /// Otherwise its services are appended to the flat list and each is mapped to the
        /// container's Id.
        /// </summary>
        public bool RegisterServiceContainer(IServiceContainer container)
        {
            lock (_criticalSection)
            {
                if (_serviceContainers.ContainsKey(container.Id))
                {
                    Logger.Error("Container already registered!");
                    return false;
                }

                _serviceContainers[container.Id] = container;
                _services.AddRange(container.Services);
                foreach (IService service in container.Services)
                {
                    _serviceIdAssignment[service.Id] = container.Id;
                }
                return true;
            }
        }

        #endregion

        #region [# UnregisterServiceContainer #]

        /// <summary>
        /// Services are removed by reference identity, so only the instances the container
        /// currently lists are dropped. Their Id mappings are removed too, and an unknown container
        /// Id returns false.
        /// </summary>
        public bool UnregisterServiceContainer(IServiceContainer container)
        {
            lock (_criticalSection)
            {
                if (_serviceContainers.Remove(container.Id))
                {
                    _services.RemoveAll(service => container.Services.Any(x => ReferenceEquals(x, service)));
                    foreach (IService service in container.Services)
                    {
                        _serviceIdAssignment.Remove(service.Id);
                    }
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region [# MockService #]

        /// <summary>
        /// Returns null when this exact instance is already mocked. Otherwise it returns a
        /// reference whose release callback removes the mock again, so the real services become
        /// visible once it is disposed.
        /// </summary>
        public IServiceReference MockService<TService>(TService service) where TService : class, IService
        {
            lock (_criticalSection)
            {
                if (_mockedServices.Find(s => s == service) == null)
                {
                    ServiceReference<TService> serviceReference = new ServiceReference<TService>(service,
                                                                                                s =>
                                                                                                {
                                                                                                    // Runs when the reference is released, without
                                                                                                    // taking the shared lock.
                                                                                                    _mockedServices.Remove(service);
                                                                                                });
                    _mockedServices.Add(service);
                    return serviceReference;
                }
            }
            return null;
        }

        #endregion

        #region [# Reset #]

        /// <summary>
        /// Closes all registered services concurrently, then all containers, before clearing state.
        /// Mocked services are cleared but not closed, and held lock keys are dropped without their
        /// references being told.
        /// </summary>
        public async Task Reset()
        {
            await Task.WhenAll(_services.Select(service => service.Close()));
            // ToList snapshots the containers so the dictionary is not enumerated while Close
            // calls run.
            await Task.WhenAll(_serviceContainers.Values.ToList().Select(container => container.Close()));
            lock (_criticalSection)
            {
                _serviceContainers.Clear();
                _lockedServices.Clear();
                _mockedServices.Clear();
                _services.Clear();
                _serviceIdAssignment.Clear();
            }
        }

        #endregion

        #region [# SuspendCyclicServicesAsync #]

        /// <summary>
        /// Suspends every running ICyclicService except the listed Ids; the task is kept in the
        /// field and awaited without resuming on the captured context.
        /// </summary>
        public async Task<IAsyncDisposable> SuspendCyclicServicesAsync(string[] serviceIdsExcepted = null)
        {
            _suspendCyclicServicesAsyncTask = SuspendCyclicServicesAsync<ICyclicService>(serviceIdsExcepted);
            IAsyncDisposable retVal = await _suspendCyclicServicesAsyncTask.ConfigureAwait(false);
            return retVal;
        }

        public IDisposable BeginSuspendingCyclicServices() => BeginSuspendingCyclicServices<ICyclicService>();

        /// <summary>
        /// Only services that are Running at call time are selected, mocked and registered ones
        /// alike. Services that are already paused are neither paused again nor resumed later.
        /// </summary>
        private IEnumerable<TService> GetCyclicServicesByType<TService>() where TService : ICyclicService
        {
            // Lazy query, so Running is checked when the caller enumerates it; both callers
            // materialize it immediately with ToList.
            IEnumerable<TService> servicesByInterface = _mockedServices.Concat(_services).OfType<TService>().Where(x => x.State == CyclicServiceState.Running);

            return servicesByInterface;
        }

        public IDisposable BeginSuspendingCyclicServices<TService>() where TService : ICyclicService
        {
            // A nested call while a suspension is active gets a disposable with empty actions, so
            // it neither pauses anything nor restarts services on dispose; only the outermost
            // disposable resumes them.
            if (_isSuspendingCyclicServices) return TransientAction<IEnumerable<ICyclicService>>.Start(services =>
                                                                                                       {
                                                                                                       }, services =>
                                                                                                          {
                                                                                                          }, Enumerable.Empty<ICyclicService>());

            lock (_criticalSection)
            {
                // The snapshot of services that were Running is shared by pause and resume, so
                // only these services are restarted later.
                List<TService> cyclicServices = GetCyclicServicesByType<TService>().ToList();

                // _pause is passed as the do action and _resume as the undo action, both working
                // on the same snapshot list.
                IDisposable resumer = TransientAction<IEnumerable<TService>>.Start(@do: _pause, undo: _resume, data: cyclicServices);
                _isSuspendingCyclicServices = true;
                return resumer;
            }

            void _pause(IEnumerable<TService> enabledCyclicServices)
            {
                foreach (TService cyclicService in enabledCyclicServices)
                {
                    Logger.Debug($"Pausing {cyclicService.GetType()} ...");
                    cyclicService.Pause();
                }
            }

            void _resume(IEnumerable<TService> enabledCyclicServices)
            {
                foreach (TService cyclicService in enabledCyclicServices)
                {
                    Logger.Debug($"Resuming {cyclicService.GetType()} ...");
                    cyclicService.Start();
                }

                // Clearing the flag after restarting lets a later BeginSuspendingCyclicServices
                // call pause services again.
                _isSuspendingCyclicServices = false;
            }
        }

        public Task<IAsyncDisposable> SuspendCyclicServicesAsync<TService>(string[] serviceIdsExcepted = null) where TService : ICyclicService
        {
            // A null exception list excludes nothing; Ids are compared by exact string match. This
            // path neither reads nor sets the suspending flag, so calls of it can overlap.
            IEnumerable<TService> enabledCyclicServices = GetCyclicServicesByType<TService>().Where(s => serviceIdsExcepted == null || !serviceIdsExcepted.Contains(s.Id));
            List<TService> cyclicServices = enabledCyclicServices.ToList();

            // _pause is passed as the begin step and _resume as the end step, both acting on the
            // same materialized list of services that were Running.
            return AsyncTransientAction<IEnumerable<TService>>.Start(_onBegin: async services => await _pause(services),
                                                                     _onEnd: async services => await _resume(services),
                                                                     outputsToPassOnEnd: cyclicServices);

            // Each Pause runs on the thread pool, so services pause in parallel; WhenAll completes
            // only when all have finished and surfaces their exceptions.
            async Task _pause(IEnumerable<TService> services)
            {
                List<Task> tasks = new List<Task>();

                foreach (TService cyclicService in services)
                {
                    TService service = cyclicService;
                    tasks.Add(Task.Run(() => service.Pause()));
                }

                await Task.WhenAll(tasks);
            }

            // Restarts the same services in parallel through Start, mirroring the pause step.
            async Task _resume(IEnumerable<TService> services)
            {
                List<Task> tasks = new List<Task>();

                foreach (TService cyclicService in services)
                {
                    TService service = cyclicService;
                    tasks.Add(Task.Run(() => service.Start()));
                }

                await Task.WhenAll(tasks);
            }
        }

        #endregion

        /// <summary>
        /// Iterator method: nothing runs, not even the first log line, until the result is
        /// enumerated. Each Initialize call starts as the enumerator advances, registered services
        /// first, then mocks, and the lists are read without the shared lock.
        /// </summary>
        public IEnumerable<Task<bool>> InitializeServicesAsync()
        {
            Logger.Debug("Initializing services ...");

            foreach (IService service in _services)
            {
                yield return service.Initialize();
            }

            foreach (IService service in _mockedServices)
            {
                yield return service.Initialize();
            }

            // Logged when enumeration ends, which can be before the returned initialization tasks
            // have completed.
            Logger.Debug("Services initialized.");
        }

        #region [# IsServiceRegistered #]

        /// <summary>
        /// Checks registered container services only, not mocks; IsAssignableFrom lets an interface
        /// or base type match any implementing service.
        /// </summary>
        public bool IsServiceRegistered(Type serviceType)
        {
            lock (_criticalSection)
            {
                foreach (IService service in _services)
                {
                    if (serviceType.IsAssignableFrom(service.GetType())) return true;
                }
                return false;
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Registers one container holding a Probe with a ServiceManager, adds a Cyclic mock, then checks
 * that a lookup by the name IProbe still yields the registered probe and that starting suspension
 * pauses it once. Cyclic does nothing but count its Pause calls. Probe adds the IProbe marker,
 * which the mock lacks.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using LogLibrary;
using Xunit;

namespace Runtime.Tests
{
    public class ServiceManagerTests
    {
        /// <summary>
        /// Marker interface; its name is the key passed to GetByTypeName below.
        /// </summary>
        public interface IProbe : IService { }

        // A cyclic service that only counts its pauses.
        public class Cyclic : ICyclicService
        {
            public Cyclic(string id) { Id = id; }
            /// <summary>
            /// Raised only by Pause, so one suspension begun over the registered probe should leave
            /// it at 1.
            /// </summary>
            public int Pauses { get; private set; }
            public string Id { get; }
            public CyclicServiceState State => CyclicServiceState.Running;
            public ServiceFunctionality Functionality => default;
            public bool IsAvailable => true;
            public bool RequiresLock(System.Type serviceType) => false;
            public Task<bool> Start() => Task.FromResult(true);
            public Task Pause() { Pauses++; return Task.CompletedTask; }
            public Task Stop() => Task.CompletedTask;
            public Task<bool> Initialize() => Task.FromResult(true);
            public void OnContractUpdated(IEnumerable<IArgument> updatedArguments) { }
            public Task DisableCommunication() => Task.CompletedTask;
            public Task EnableCommunication() => Task.CompletedTask;
            public Task Close() => Task.CompletedTask;
            public Task UpdateSJParameters() => Task.CompletedTask;
            public Task ReadAll() => Task.CompletedTask;
            public Task<OperationResult> ReadCriticalArguments(CriticalArguments.Trigger trigger = CriticalArguments.Trigger.OnDemand, bool onlyVisibleArguments = false) => Task.FromResult(OperationResult.Success());
        }

        public class Probe : Cyclic, IProbe
        {
            public Probe(string id) : base(id) { }
        }

        public class Container : IServiceContainer
        {
            public string Id => "c";
            /// <summary>
            /// Created once per container, so the Probe read back through Services in the test is
            /// the same instance that was registered.
            /// </summary>
            public IEnumerable<IService> Services { get; } = new IService[] { new Probe("registered") };
            public Task Close() => Task.CompletedTask;
        }

        // A mock of one service hides no other: lookups by interface name and the suspension of
        // cyclic services still reach the registered ones.
        [Fact]
        public void WithAServiceMocked_RegisteredServicesAreStillFoundAndSuspended()
        {
            var manager = new ServiceManager(new DefaultLoggerFactory().CreateLogger());
            var container = new Container();
            manager.RegisterServiceContainer(container);
            var registered = (Probe)System.Linq.Enumerable.Single(container.Services);
            // The mock is a Cyclic without IProbe, with Id "mock"; a lookup for IProbe that
            // returned it would fail the Id check below.
            manager.MockService(new Cyclic("mock"));

            // The result is disposable and is released at the end of the block.
            using (var found = manager.GetByTypeName(nameof(IProbe)))
            {
                Assert.Equal("registered", found.Service.Id);
            }
            // The pause count is checked while the suspension is still open; disposing the
            // returned object ends it.
            using (manager.BeginSuspendingCyclicServices())
            {
                Assert.Equal(1, registered.Pauses);
            }
        }
    }
}

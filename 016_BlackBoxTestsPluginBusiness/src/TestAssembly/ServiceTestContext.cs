/*
 * Immutable bundle of the service manager, logger, event aggregator and cancellation token handed
 * to service tests. Every value is fixed in the constructor and exposed through read-only
 * properties.
 */
using HMI.Core.Services;
using LogLibrary;
using Prism.Events;
using System.Threading;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    public class ServiceTestContext : IServiceTestContext
    {
        private readonly IServiceManager _serviceManager;
        private readonly ILogger _logger;
        private readonly CancellationToken _cancellationToken;
        private readonly IEventAggregator _eventAggregator;

        public IServiceManager ServiceManager => _serviceManager;
        public ILogger Logger => _logger;
        /// <summary>
        /// CancellationToken is a struct, so callers receive a copy that still observes the same
        /// cancellation source.
        /// </summary>
        public CancellationToken CancellationToken => _cancellationToken;
        public IEventAggregator EventAggregator => _eventAggregator;

        public ServiceTestContext(IServiceManager serviceManager, ILogger logger, IEventAggregator messageBus,
            CancellationToken cancellationToken)
        {
            _serviceManager = serviceManager;
            _logger = logger;
            _cancellationToken = cancellationToken;
            // The messageBus argument is what the EventAggregator property returns.
            _eventAggregator = messageBus;
        }
    }
}

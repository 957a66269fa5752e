/*
 * Bundles what service tests use: the service manager, a logger, a cancellation token and a Prism
 * event aggregator.
 */
using System.Threading;

using Prism.Events;

using LogLibrary;

namespace HMI.Core.Services;

public interface IServiceTestContext
{
    IServiceManager ServiceManager { get; }
    ILogger Logger { get; }
    CancellationToken CancellationToken { get; }
    IEventAggregator EventAggregator { get; }
}

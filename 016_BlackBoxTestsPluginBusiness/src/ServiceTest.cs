/*
 * Runs a test against services. Its constructor stores the name, category and service manager and
 * passes the test methods to the base class. `SetUp` builds a `ServiceTestContext` from the
 * service manager, logger, event aggregator and cancellation token, and hands it to the setup
 * action.
 */
using System.Threading;
using System.Threading.Tasks;
using BlackBoxTestsPlugin.Business.TestAssembly;
using HMI.Core.Services;
using LogLibrary;
using Prism.Events;

namespace BlackBoxTestsPlugin.Business
{
    internal class ServiceTest : TestBase
    {
        private readonly string _name;
        private readonly IServiceManager _serviceManager;
        public ServiceTest(
            ITestMethod testMethod,
            ITestMethod setUpMethod,
            ITestMethod tearDownMethod,
            string category,
            string name,
            IServiceManager serviceManager,
            ILogger logger,
            IEventAggregator eventAggregator)
            : base(testMethod, setUpMethod, tearDownMethod, logger, eventAggregator)
        {
            _name = name;
            Category = category;
            _serviceManager = serviceManager;
        }
        public override string Name { get { return _name; } }
        protected async override Task<bool> SetUp(CancellationToken cancellationToken)
        {
            // A test without a setup method counts as set up, so it reports success at once.
            if (SetUpAction == null)
            {
                return true;
            }
            var testContext = new ServiceTestContext(_serviceManager, Logger, EventAggregator, cancellationToken);
            // The context is wrapped in a one-element array, so the setup method receives it as
            // its single argument.
            await SetUpAction.Invoke(new object[] { testContext });
            return true;
        }

    }

}

/*
 * Builds the plugin's set of black-box tests and the runner that executes them. Initialize turns
 * each argument set from the HMI contract into a plugin identifier, then generates tests against
 * settings whose device type and BLE connection are unknown, SIL is off and the device tag is
 * empty. ReadAndApplyTestFiltersAsync later reads the real device type, tag, BLE connection and
 * SIL state from services and regenerates the tests against those settings. Both paths share the
 * identifier list, the current settings and the test list. Initialize must run first, because only
 * it fills the identifier list and the runner stays null until tests are created.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using BlackBoxTestsPlugin.Business.Interfaces;
using BlackBoxTestsPlugin.Contract;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.RuntimeHelpers;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events.SIL;
using HMI.Core.Services.SIL.ServiceModel;
using HMI.Core.Utils;
using LogLibrary;
using Prism.Events;
using static BlackBoxTestsPlugin.Business.TestAssembly.Resources;


namespace BlackBoxTestsPlugin.Business
{
    public class Business: IBusiness
    {
        private readonly IContext context = null!;
        private readonly IPluginBuilder identifierBuilder = null!;
        private readonly IPluginLoader contractFactory = null!;
        private List<IPluginIdentifier> listOfPluginIdentifier = new();
        private List<ITest> tests = new();
        private ITestTarget testBuilder = null!;
        private EntryCache? entryCache;
        private TestsRunner? testsRunner;
        private readonly IServiceManager serviceManager = null!;
        private readonly IEventAggregator eventAggregator = null!;

        internal Business(IContext context,  IPluginBuilder identifierBuilder, IPluginLoader contractFactory) 
        {
            this.context = context;
            this.identifierBuilder = identifierBuilder;
            this.contractFactory = contractFactory;
            serviceManager = context.IoCContainer.Resolve<IServiceManager>();
            eventAggregator = context.IoCContainer.Resolve<IEventAggregator>();
        }

        private ILogger Logger => context.Logger;

        public IBlackBoxTestsHmiContract? Contract => context?.HmiContract as IBlackBoxTestsHmiContract;

        public IEnumerable<ITest> Tests => tests;

        /// <summary>
        /// Returns null until Initialize or ReadAndApplyTestFiltersAsync has created the runner.
        /// </summary>
        public ITestsRunner TestsRunner => testsRunner!;

        public bool Initialize()
        {
            CreateTestPluginParameterIdentifiers();

            testBuilder = CreateTestBuilder();
            CreateTestsAndTestRunner();

            return true;
        }

        private ITestTarget CreateTestBuilder() => new BlackBoxTestSettings(context.RunningHost, context.CommunicationBus, DeviceMetaInfo.DeviceType.Unknown, BLEConnection.Unknown, false, "");

        private async Task<ITestTarget> CreateTestBuilderAsync()
        {
            DeviceMetaInfo.DeviceType deviceType = DeviceMetaInfo.DeviceType.Unknown;
            BLEConnection bLEConnection = BLEConnection.Unknown;
            string deviceTag = "";
            bool isSIL = false;

            // Values read before an exception are kept and the rest stay at their defaults. For
            // example, if ReadDeviceTag throws, the device type already read is used while the tag
            // stays empty and BLE stays unknown.
            try
            {
                // Each service reference is disposed as soon as its block ends.
                using (ServiceReference<IDeviceIdentificationService> p_SrvRefDeviceIdentificationService = serviceManager.Get<IDeviceIdentificationService>(out var deviceIdentificationService))
                {
                    IMetaInfo metaInfoHandler = await deviceIdentificationService.GetMetaInfo();
                    deviceType = metaInfoHandler.DeviceType;
                    (bool, string) deviceTagResult = await deviceIdentificationService.ReadDeviceTag();
                    // Only the tag string is taken from the result tuple.
                    deviceTag = deviceTagResult.Item2;
                    bLEConnection = await deviceIdentificationService.GetBLEConnection();
                }

                using (ServiceReference<ISILStatusService> serviceReference = serviceManager.Get<ISILStatusService>(out var silStatusService))
                {
                    (OperationResult, DeviceSILState) silState = await silStatusService.ReadCurrentSILState();
                    // Any SIL state other than the enum's default value counts as SIL being
                    // active.
                    isSIL = silState.Item2 != default(DeviceSILState);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Failed to create test builder: ", ex, nameof(CreateTestBuilder), 89);
            }

            return new BlackBoxTestSettings(context.RunningHost, context.CommunicationBus, deviceType, bLEConnection, isSIL, deviceTag);
        }

        public async Task ReadAndApplyTestFiltersAsync()
        {
            testBuilder = await CreateTestBuilderAsync();
            CreateTestsAndTestRunner();
        }

        private void CreateTestsAndTestRunner()
        {
            TestGenerator testGenerator = new TestGenerator(listOfPluginIdentifier, context != null ? context.Environment.AppPath : "", contractFactory, serviceManager, Logger, eventAggregator);
            ITestGenerator[] testBuilders = new ITestGenerator[] { testGenerator, new PluginTestGenerator(listOfPluginIdentifier, contractFactory, Logger, eventAggregator) };
            // Names are paired with the generators by index, so both arrays must keep the same
            // length and order.
            string[] testNames = new[] { Business_Initialize_Testcase, ACase_Initialize_Testcase };

            // Clearing first makes a rebuild replace the previous tests instead of adding to them.
            tests.Clear();

            for (int i = 0; i < testBuilders.Length; i++)
            {
                CreateTests(testBuilders[i], testNames[i]);
            }

            // The runner is built only on the first generator's queue; the second generator
            // contributes tests to the list but no queue.
            entryCache = testGenerator.Queue;
            testsRunner = new TestsRunner(entryCache);
        }

        private void CreateTests(ITestGenerator generator, string testName)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // Tests are generated against whichever settings are current, so the settings must be
            // assigned before this runs.
            generator.GenerateTests(testBuilder);
            stopwatch.Stop();
            Logger.Info($"{generator.Tests.Count()} Tests in {testName}" + $" created in {stopwatch.ElapsedMilliseconds}ms!", nameof(CreateTests), 123);
            tests.AddRange(generator.Tests);
        }

        private void CreateTestPluginParameterIdentifiers()
        {
            // The list is rebuilt from scratch, and it stays empty when the context has no
            // contract of the black-box tests type.
            listOfPluginIdentifier.Clear();

            if (Contract == null)
            {
                return;
            }

            foreach (var args in Contract.TestArguments)
            {
                // An argument set for which no identifier can be built is logged and skipped, so
                // one bad set does not stop the others.
                IPluginIdentifier id = identifierBuilder.Build(context, args.ToArray());
                if (id != null)
                {
                    listOfPluginIdentifier.Add(id);
                    continue;
                }

                Logger.Error(_Error_Failure_while_Identifier_Builder_Failure_Plugin_TypeName_ + $" {args} could not be created", null, nameof(CreateTestPluginParameterIdentifiers), 143);
            }
        }
    }
}

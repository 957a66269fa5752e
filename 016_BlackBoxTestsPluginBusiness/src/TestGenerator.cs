/*
 * Finds black-box test methods in two test assemblies and turns them into runnable test objects
 * for one target environment. GenerateTests loads both assemblies and then walks their suites. A
 * suite or a single method is dropped when its filter rejects the target. Service suites are kept
 * only for registered services, and plugin suites only when a matching plugin identifier exists.
 * Each surviving method becomes a ServiceTest or PluginTestCase appended to Tests, and a suite
 * with suite-level set-up or tear-down also yields a TestRunner stored in the Queue cache.
 */
namespace BlackBoxTestsPlugin.Business
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text.RegularExpressions;

    using BlackBoxTestsPlugin.Business.Interfaces;
    using BlackBoxTestsPlugin.Business.TestAssembly;
    using HMI.Core;
    using HMI.Core.RuntimeHelpers;
    using HMI.Core.Services;
    using LogLibrary;
    using Prism.Events;

    internal class TestGenerator : ITestGenerator
    {
        #region Constants

        /// <summary>
        /// Default assembly file names; the constructor strips the .dll extension when no assembly
        /// path is supplied.
        /// </summary>
        private const string ServiceBlackBoxTestAssemblyDefaultName = "ServiceBlackBoxTests.dll";
        private const string PluginBlackBoxTestAssemblyDefaultName = "PluginBlackBoxTests.dll";
        #endregion

        #region private Fields

        /// <summary>
        /// Filled by every GenerateTests call and never cleared in this class, so repeated calls
        /// keep appending entries.
        /// </summary>
        private List<ITest> tests = new List<ITest>();

        private IEnumerable<IPluginIdentifier> pluginIdentifiers;

        private IPluginLoader pluginLoader;

        private IServiceManager serviceManager;
        private readonly IEventAggregator eventAggregator;

        private string fullFileServiceTestAssemblyPath;
        private string fileServiceTestAssemblyName;
        private string filePluginTestAssemblyName;

        private readonly ILogger log;
        /// <summary>
        /// Collects the TestRunner objects built for suite-level set-up and tear-down; exposed
        /// through Queue.
        /// </summary>
        private EntryCache entryCache = new EntryCache();

        #endregion

        #region Constructor

        public TestGenerator(IEnumerable<IPluginIdentifier> pluginsPlugins, string serviceTestAssemblyPath, IPluginLoader pluginLoader, IServiceManager serviceManager, ILogger logger, IEventAggregator eventAggregator)
        {
            this.pluginIdentifiers = pluginsPlugins;
            this.pluginLoader = pluginLoader;
            this.serviceManager = serviceManager;
            this.fullFileServiceTestAssemblyPath = serviceTestAssemblyPath;

            // With a path, the names keep their extension, e.g. ServiceBlackBoxTests.dll; with a
            // null, empty or blank path they become ServiceBlackBoxTests and PluginBlackBoxTests.
            if (!string.IsNullOrWhiteSpace(serviceTestAssemblyPath))
            {
                this.fileServiceTestAssemblyName = ServiceBlackBoxTestAssemblyDefaultName;
                this.filePluginTestAssemblyName = PluginBlackBoxTestAssemblyDefaultName;
            }
            else
            {
                this.fileServiceTestAssemblyName = Path.GetFileNameWithoutExtension(ServiceBlackBoxTestAssemblyDefaultName);
                this.filePluginTestAssemblyName = Path.GetFileNameWithoutExtension(PluginBlackBoxTestAssemblyDefaultName);
            }
            
            this.log = logger;
            this.eventAggregator = eventAggregator;
        }
        #endregion

        #region Properties
        private ILogger Log
        {
            get { return this.log; }
        }

        public IEnumerable<ITest> Tests
        {
            get { return this.tests; }
        }
        #endregion
        #region Methods
        public void LogTestCount()
        {
            // Reports only what Tests holds at this moment, then logs one line per test in
            // insertion order.
            this.Log.Info($"Test generation complete. Found {this.tests.Count} tests", "velnodex.servicetests.models", 61);
            this.tests.ForEach(t => this.DumpGenereatedTests(t));
        }

        public void GenerateTests(ITestTarget executionEnvironment)
        {
            // Both loaders get the same configured path and differ only in the assembly name each
            // is asked to load.
            TestAssemblyLoader serviceTestAssembly = new TestAssemblyLoader(this.fullFileServiceTestAssemblyPath, Log);

            TestAssemblyLoader pluginTestAssembly = new TestAssemblyLoader(this.fullFileServiceTestAssemblyPath, this.Log);
            serviceTestAssembly.TryLoadAssembly(this.fileServiceTestAssemblyName);
            pluginTestAssembly.TryLoadAssembly(this.filePluginTestAssemblyName);

            // adding service test to test suite
            this.GenerateServiceTests(serviceTestAssembly, executionEnvironment);
            // The plugin assembly is scanned for service suites as well, so any service tests it
            // contains join the list after those from the service assembly.
            this.GenerateServiceTests(pluginTestAssembly, executionEnvironment);

           // adding plugin test to test suite
            this.GeneratePluginTests(pluginTestAssembly, executionEnvironment);
        }

        /// <summary>
        /// A null filter, or one reporting IsEmpty, never excludes anything; only a filter with
        /// content decides, by being asked about the target.
        /// </summary>
        private bool IsFilteredOut(ITestFilter filter, ITestTarget executionEnvironment)
        {
            if (filter == null)
            {
                return false;
            }
            else
            {
                if (filter.IsEmpty)
                {
                    return false;
                }
                else
                {
                    return filter.IsFilteredOut(executionEnvironment);
                }
            }
        }

        private void GenerateServiceTests(TestAssemblyLoader testAssembly, ITestTarget executionEnvironment)
        {
            foreach (ServiceTestCase testSuite in testAssembly.ServiceTests)
            {
                // Check if test suite is filtered out for the target
                if (this.IsFilteredOut(testSuite.Filter, executionEnvironment))
                {
                    this.Log.Info($"Filtered out: skipping service test suite {testSuite.TestType}", "velnodex.global.modulemanager", 95);
                    continue;
                }

                // Check if the service is registered and the test suite defines tests
                if (this.serviceManager.IsServiceRegistered(testSuite.ServiceType) && testSuite.Tests.Count() > 0)
                {
                    this.FeedServiceTest(executionEnvironment, testSuite);
                }
            }
        }

        /// <summary>
        /// Builds one ServiceTest for each method that passes its own filter, each carrying that
        /// method's set-up and tear-down. The suite-level runner is added only when at least one
        /// test was created, so a suite whose methods are all filtered out gets no runner.
        /// </summary>
        private void FeedServiceTest(ITestTarget executionEnvironment, ServiceTestCase testSuite)
        {
            int createdTestCounter = 0;

            foreach (TestFixtureBase.TestCase testunit in testSuite.Tests)
            {
                if (this.IsFilteredOut(testunit.Method.Filter, executionEnvironment))
                {
                    this.Log.Info($"Filtered out: skipping service test {testunit.Method.Name}", "velnodex.global.modulemanager", 112);
                    continue;
                }

                ServiceTest test = new ServiceTest(testunit.Method, testunit.SetUpMethod, testunit.TearDownMethod, testSuite.TestType.FullName, testunit.Method.Name, this.serviceManager, this.log, this.eventAggregator);
                this.tests.Add(test);
                createdTestCounter++;
            }

            if (createdTestCounter > 0)
            {
                this.AddFixtureRunner(testSuite.TestType.FullName, testSuite.SetUp, testSuite.TearDown);
            }
        }

        private void GeneratePluginTests(TestAssemblyLoader testAssembly, ITestTarget executionEnvironment)
        {
            foreach (TestAssembly.PluginTestCase testSuite in testAssembly.PluginTests)
            {
                // Check if test suite is filtered out for the target
                if (this.IsFilteredOut(testSuite.Filter, executionEnvironment))
                {
                    this.Log.Info($"Filtered out: skipping plugin test suite {testSuite.TestType}", "velnodex.servicetests.modulemanager", 136);
                    continue;
                }

                // key of the plugin under test without version and index information
                var pluginIdentifierItem = new KeyPair(this.GetPluginNameWithoutVersionAndIndexInformation(testSuite.PluginAssemblyName), testSuite.PluginInterface);

                // search for identifier in list
                IPluginIdentifier pluginIdentifier = this.pluginIdentifiers.FirstOrDefault(p => pluginIdentifierItem.CompareTo(new KeyPair(this.GetPluginNameWithoutVersionAndIndexInformation(p.PluginAssemblyName), p.PluginInterfaceName)) == 0);

                // if set and test is defined
                if (pluginIdentifier != null && testSuite.Tests.Count() > 0)
                {
                    this.FeedPluginTest(executionEnvironment, testSuite, pluginIdentifier);
                }
            }
        }

        /// <summary>
        /// Plugin counterpart of FeedServiceTest: every PluginTestCase it creates shares the
        /// matched identifier and the plugin loader. Here too, the fixture runner is added only
        /// when at least one test survived filtering.
        /// </summary>
        private void FeedPluginTest(ITestTarget executionEnvironment, TestAssembly.PluginTestCase testSuite, IPluginIdentifier pluginIdentifier)
        {
            int createdTestCounter = 0;

            // feed test suite
            foreach (TestFixtureBase.TestCase testunit in testSuite.Tests)
            {
                if (this.IsFilteredOut(testunit.Method.Filter, executionEnvironment))
                {
                    this.Log.Info($"Filtered out: skipping plugin test {testunit.Method.Name}", "velnodex.servicetests.modulemanager", 156);
                    continue;
                }

                PluginTestCase test = new PluginTestCase(pluginIdentifier, this.pluginLoader, testunit.Method, testunit.SetUpMethod, testunit.TearDownMethod, testSuite.TestType.FullName, testunit.Method.Name, this.Log, this.eventAggregator);
                this.tests.Add(test);
                createdTestCounter++;
            }

            if (createdTestCounter > 0)
            {
                this.AddFixtureRunner(testSuite.TestType.FullName, pluginIdentifier, testSuite.SetUp, testSuite.TearDown);
            }
        }
        #endregion
        /// <summary>
        /// Exposes the cache of suite runners filled during generation.
        /// </summary>
        public EntryCache Queue
        {
            get { return this.entryCache; }
        }

        /// <summary>
        /// Plugin variant: the runner receives the loader and the matched identifier instead of the
        /// service manager.
        /// </summary>
        private void AddFixtureRunner(string name, IPluginIdentifier pluginIdentifier, ITestMethod setUp, ITestMethod tearDown)
        {
            try
            {
                // a runner is only needed when set up or tear down is defined
                if (setUp != null || tearDown != null)
                {
                    TestRunner runner = new TestRunner(this.pluginLoader, pluginIdentifier, setUp, tearDown, name, this.Log, this.eventAggregator);
                    this.entryCache.TryAdd(runner);
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or caching the runner is logged and swallowed, so
                // generation continues with the remaining suites.
                Log.Error("Failed to create test cleaup events", ex, "velnodex.servicetests.modulemanager", 188);
            }
        }

        /// <summary>
        /// Service variant: the runner receives the service manager instead of a plugin loader and
        /// identifier.
        /// </summary>
        private void AddFixtureRunner(string name, ITestMethod setUp, ITestMethod tearDown)
        {
            try
            {
                // a runner is only needed when set up or tear down is defined
                if (setUp != null || tearDown != null)
                {
                    TestRunner runner = new TestRunner(setUp, tearDown, name, this.serviceManager, this.Log, this.eventAggregator);
                    this.entryCache.TryAdd(runner);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Failed to create test cleaup events", ex, "velnodex.servicetests.modulemanager", 205);
            }
        }

        /// <summary>
        /// Strips version or index details from an assembly name, applying only one rule. A version
        /// match returns at once, so an index suffix is left in place when a version is present. A
        /// null value makes Regex throw ArgumentNullException.
        /// </summary>
        private string GetPluginNameWithoutVersionAndIndexInformation(string value)
        {
            // The dots in the pattern are unescaped and so match any character, and each \d* also
            // accepts zero digits.
            var regexVersion = new Regex(@"Version=\d*.\d*.\d*.\d*");
            // If "Version=" appears without a leading comma and space, this test passes but the
            // replacement below removes nothing, so the value comes back unchanged.
            if (regexVersion.IsMatch(value))
            {
                // Removes the ", Version=..." part matched by the pattern.
                return Regex.Replace(value, @", Version=\d*.\d*.\d*.\d*", "");
            }

            // Matches a comma, a space, optional digits and a closing bracket, e.g. the end of
            // "MyPlugin, 3]".
            var regexIndex = new Regex(@", \d*]");
            if (regexIndex.IsMatch(value))
            {
                // Keeps everything before the first comma in the string, which need not be the
                // comma that matched: "MyPlugin, 3]" gives "MyPlugin".
                return value.Substring(0, value.IndexOf(','));
            }

            return value;
        }

        private void DumpGenereatedTests(ITest test)
        {
            // Writes the category and name of one test; LogTestCount calls it once for each test.
            this.Log.Info("Generated test: " + test.Category + " +- " + test.Name + " +-", "velnodex.servicetests.models", 62);
        }
    }
}

/*
 * Wraps a set-up, run and tear-down method set as a test against one plugin. The plugin is
 * identified by an IPluginIdentifier and loaded through an IPluginLoader. During set-up the plugin
 * is loaded with up to three attempts and handed to the set-up method. A load that fails on every
 * attempt makes set-up report failure, and FailureReason explains why. Name and Category are fixed
 * at construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using LogLibrary;
using Prism.Events;
using BlackBoxTestsPlugin.Business.Interfaces;
using BlackBoxTestsPlugin.Business.TestAssembly;
using HMI.Core.RuntimeHelpers;
using HMI.Core.BlackBoxTests;


namespace BlackBoxTestsPlugin.Business {
    /// <summary>
    /// Implements a BlackBoxTest-Object to the provided Plug-in-Interface.
    /// </summary>
    internal class PluginTestCase : TestBase {
        
        private IPluginIdentifier _pluginIdentifier;
        private IPluginLoader _blackBoxTestRunner;
        private string _name;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginTestCase"/> class.
        /// </summary>
        public PluginTestCase(IPluginIdentifier pluginIdentifier, IPluginLoader blackBoxTestRunner,
                              ITestMethod setUp, ITestMethod runTest,
                              ITestMethod tearDown, string category, string name,
                              ILogger logger, IEventAggregator eventAggregator) : base(setUp, runTest, tearDown, logger, eventAggregator) {
            _pluginIdentifier = pluginIdentifier;
            Category = category;
            _blackBoxTestRunner = blackBoxTestRunner;
            _name = name;
        }
        
        /// <summary>
        /// Gets the test name.
        /// </summary>
        public override string Name { get { return _name; } }
        
        
        #region "TestBase"
        
        /// <summary>
        /// Hook method that loads the plugin under test and passes it to the set-up method, if there is one.
        /// </summary>
        protected override async Task<bool> SetUp(CancellationToken cancellationToken) {
            // Without a set-up method the plugin is never loaded and set-up counts as successful.
            if (SetUpAction == null) return true;
            PluginUnderTest pluginUnderTest = LoadPluginUnderTest();
            // Null means all three load attempts threw, so set-up fails and FailureReason holds
            // the load message.
            if (pluginUnderTest == null) return false;
            // The loaded plugin is the single element of the argument array, and set-up reports
            // success only after the awaited call returns.
            await SetUpAction.Invoke(new object[] { pluginUnderTest });
            return true;
        }
        
        #endregion "TestBase"
        
        
        #region "Internal"
        
        private PluginUnderTest LoadPluginUnderTest() {
            // FailureReason is cleared at the start of each attempt, so a later successful load
            // leaves it empty.
            for (int resultOfTry = 1; resultOfTry <= 3; resultOfTry++) {
                try {
                    FailureReason = "";
                    return _blackBoxTestRunner.LoadPlugin(_pluginIdentifier);
                }
                catch (Exception ex) {
                    // The message names the assembly and interface, and it is logged together with
                    // the caught exception.
                    string failureReason = "Loading plugin failed: " + _pluginIdentifier.PluginAssemblyName + " implementing " + _pluginIdentifier.PluginInterfaceName;
                    Logger.Error("Unhandled exception: " + failureReason, ex, "LoadPluginUnderTest", 65);
                    FailureReason = failureReason;
                }
            }
            return null;
        }
        
        #endregion "Internal"
    }
}

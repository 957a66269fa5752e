using System;
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.RuntimeHelpers;

namespace BlackBoxTestsPlugin.Business
{
    /// <summary>
    /// Loads a plugin under test and attaches the HMI contract it is configured for, returning null
    /// when the plugin type cannot be found or its control is not an IPlugin.
    /// </summary>
    internal class PluginLoader : IPluginLoader
    {
        private readonly IContext _context;
        private readonly IUIThread _uiThread;

        public PluginLoader(IContext context, IUIThread uiThread)
        {
            _context = context;
            _uiThread = uiThread;
        }

        public PluginUnderTest LoadPlugin(IPluginIdentifier pluginIdentifier)
        {
            // Call inside UI thread to avoid that the test controls' OnApplyTemplate
            // is called BEFORE the test controls are added to the visual tree.
            return _uiThread.Invoke(() => LoadPluginOnUIThread(pluginIdentifier));
        }

        /// <summary>
        /// Must only run on the UI thread, as LoadPlugin arranges.
        /// </summary>
        private PluginUnderTest LoadPluginOnUIThread(IPluginIdentifier pluginIdentifier)
        {
            var pluginType = PluginFinder.FindPluginInterface(pluginIdentifier, _context.Logger);
            if (pluginType == null)
            {
                return null; // Something went wrong because no type has been found.
            }

            // Control creation logs through the plugin's own context logger, while the lookup
            // above uses this loader's logger.
            var control = PluginFinder.CreatePluginControl(pluginType, pluginIdentifier.Context.Logger);

            IPlugin plugin = control;
            if (plugin == null)
            {
                return null; // Something went wrong because the plugin's control is not of the expected type.
            }

            // The contract is built before initialization but assigned to the context only
            // afterwards, so both steps see their expected context state.
            IHmiContract hmiContract = LoadHmiContractForPlugin(pluginIdentifier, plugin);

            plugin.InitializeInDifferentContext(pluginIdentifier.Context, _context);

            // IMPORTANT: Assign the HMI Contract AFTER the initialization to consider the correct context changes.
            pluginIdentifier.Context.HmiContract = hmiContract;

            return new PluginUnderTest(plugin, hmiContract, pluginIdentifier.Context, pluginIdentifier.PluginAssemblyName);
        }

        private IHmiContract LoadHmiContractForPlugin(IPluginIdentifier pluginIdentifier, IPlugin plugin)
        {
            var source = pluginIdentifier.Context;
            // Text and environment come from the plugin's context, while the IoC container comes
            // from the loader's context.
            IHmiContractContext context = new HmiContractContext(pluginIdentifier.Arguments, source.Environment, source.TextTable, source.TextResourceManager, _context.IoCContainer);
            return new HmiContractProvider().GetContract(pluginIdentifier.HmiContractId, context, pluginIdentifier.HmiContractAssemblyName, null, null);
        }
    }
}

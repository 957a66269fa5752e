/*
 * Turns the raw argument list of a plugin-runtime call into an identifier for the plugin under
 * test. Build reads the first three arguments as plugin assembly name, plugin interface name and
 * HMI contract assembly name, and forwards the rest to the plugin. It also derives a display name
 * and gives the plugin its own context. It returns null when fewer than three arguments are
 * passed.
 */
using System;
using LogLibrary;
using HMI.Core;
using HMI.Core.RuntimeHelpers;
using BlackBoxTestsPlugin.Business.Interfaces;
using BlackBoxTestsPlugin.Business.TestAssembly;


namespace BlackBoxTestsPlugin.Business {

    /// <summary>
    /// Implements the business-process for plugin-runtime's API.
    /// </summary>
    internal class PluginBuilder : IPluginBuilder {
        private const int requiredArgumentCount = 3;
        private const int pluginAssemblyNameIndex = 0;
        private const int pluginInterfaceNameIndex = 1;
        private const int hmiContractAssemblyNameIndex = 2;
        /// <summary>
        /// Builds the identifier of the plugin under test from the given arguments.
        /// </summary>
        public IPluginIdentifier Build(IContext context, IArgument[] arguments) {
            ILogger logger = context.Logger;
            if (arguments.Length < 3) {
                return null;
            }
            string pluginAssemblyName = arguments[0].Value;
            string pluginInterfaceName = arguments[1].Value;
            int consumedArgumentCount = 3;
            // Everything after the first three arguments is forwarded in order; with five
            // arguments, arguments[3] and arguments[4] land at indices 0 and 1, and with exactly
            // three the forwarded array is empty.
            IArgument[] argumentsForHmiAdapter = new IArgument[arguments.Length - consumedArgumentCount];
            for (int i = 0; i < argumentsForHmiAdapter.Length; i++) {
                argumentsForHmiAdapter[i] = arguments[i + consumedArgumentCount];
            }
            string hmiContractAssemblyName = arguments[2].Value;  
            string name = "";
            try {
                // The name keeps the assembly name up to "Plugin", so "FooPluginTests" yields
                // "BlackBoxTest FooPlugin..."; without "Plugin" IndexOf gives -1, Substring
                // throws, and the name stays empty.
                name = "BlackBoxTest "+ pluginAssemblyName.Substring(0, pluginAssemblyName.IndexOf("Plugin")) + "Plugin implementing " + " of " + pluginInterfaceName;
            }
            catch (Exception ex) {
                // The failure is only logged, so Build still returns an identifier whose
                // HmiContractId is the empty string.
                logger.Error("Creation of blackbox test " + pluginAssemblyName + " failed: " + ex.Message, null, "CreatBlackBoxTest", 42);
            }  
            // The plugin under test gets a separate context built from the caller's environment,
            // device access, text table, host, communication bus, tunnel, text resources and IoC
            // container.
            IContext pluginRunner = new PluginContext(context.Environment, context.DeviceAccess, context.TextTable, context.RunningHost, context.CommunicationBus, context.CommunicationTunnel,
                                                      context.TextResourceManager, context.IoCContainer);
            IPluginIdentifier pluginIdentifier = new PluginIdentifier {
                                                             Arguments = argumentsForHmiAdapter,
                                                             ConsumedArgumentCount = consumedArgumentCount,
                                                             PluginAssemblyName = pluginAssemblyName,
                                                             PluginInterfaceName = pluginInterfaceName,
                                                             HmiContractAssemblyName = hmiContractAssemblyName,
                                                             HmiContractId = name,
                                                             Context = pluginRunner };
            return pluginIdentifier;
        }
    }
}

using HMI.Core;
using HMI.Core.RuntimeHelpers;

namespace BlackBoxTestsPlugin.Business {
    /// <summary>
    /// Holds the information identifying a plugin under test, the number of consumed arguments and the remaining arguments forwarded to the plugin.
    /// </summary>
    internal class PluginIdentifier : IPluginIdentifier {
        /// <summary>
        /// Number of leading arguments taken by the builder; Arguments holds only the ones after
        /// them.
        /// </summary>
        public int ConsumedArgumentCount  { get; set; }
        public IArgument[] Arguments { get; set; }
        public string PluginAssemblyName { get; set; }
        /// <summary>
        /// Holds the display name built by PluginBuilder, which is empty if that name could not be
        /// made.
        /// </summary>
        public string HmiContractId { get; set; }
        public string PluginInterfaceName { get; set; }
        public string HmiContractAssemblyName { get; set; }
        public IContext Context { get; set; }
    }
}

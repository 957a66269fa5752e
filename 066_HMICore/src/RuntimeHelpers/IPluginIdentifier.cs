/*
 * Settable plugin description: arguments and consumed count, plugin assembly and interface names,
 * contract assembly and id, and context.
 */
namespace HMI.Core.RuntimeHelpers
{
    public interface IPluginIdentifier
    {
        int ConsumedArgumentCount { get; set; }

        IArgument[] Arguments { get; set; }

        string PluginAssemblyName { get; set; }

        string PluginInterfaceName { get; set; }

        string HmiContractAssemblyName { get; set; }

        string HmiContractId { get; set; }

        IContext Context { get; set; }
    }
}

/*
 * Plugin with a view and a settable lock flag.
 */
namespace HMI.Core
{
    public interface IUIPlugin : IPlugin
    {
        IPluginView PluginView { get; }

        bool IsLocked { get; set; }
    }
}

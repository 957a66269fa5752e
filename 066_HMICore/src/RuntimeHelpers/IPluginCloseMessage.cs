/*
 * Message asking whether an identified plugin can close, with a timeout.
 */
namespace HMI.Core.RuntimeHelpers
{
    public interface IPluginCloseMessage
    {
        IPluginIdentifier PluginIdentifier { get; }

        bool CanClose();

        int TimeOut { get; }
    }
}

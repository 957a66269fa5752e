// Stand-in written from its implementers (the NE107Info contracts of IFC400 and MFC400S): the contract of the NE107
// status info plug-in, which names the plug-in that shows the status details.
using HMI.Core;

namespace NE107.Plugin.Contract
{
    public interface IStatusInfoPluginContract : IHmiContract
    {
        string StatusDetailsPluginId { get; }
    }
}

// Stand-in written from its implementers (the NE107Plugin contracts of IFC400 and MFC400S): the contract of the NE107
// detailed status plug-in, which reads no arguments of its own.
using HMI.Core;

namespace NE107.Plugin.Contract
{
    public interface IDetailedStatusPluginContract : IHmiContract
    {
    }
}

// Stand-in written from its callers (the NE107Plugin contracts of IFC400 and MFC400S, 103's EntryPointDetails, which
// only tests a contract for it): the contract of the NE107 status plug-in.
using HMI.Core;

namespace NE107.Plugin.Contract
{
    public interface IStatusPluginContract : IHmiContract
    {
    }
}

// Stand-in written from its implementers (the NE107Mapping contracts of IFC400 and MFC400S): the contract of the
// NE107 mapping plug-in, whether several mappings and event masking are allowed.
using HMI.Core;

namespace NE107.Plugin.Contract
{
    public interface IMappingPluginContract : IHmiContract
    {
        bool AllowMultipleMapping { get; }

        bool IsEventMaskable { get; }
    }
}

// Written for this build: the common interface of the HART and protocol extension blocks is not among the decompiled sources.
using LevelImportExport.API.Generic;

namespace LevelImportExport.API.Specific
{
    /// <summary>
    /// Extension block of a DAT file; DataFile resolves it to the HART or the protocol variant.
    /// </summary>
    public interface IExtendedBlock : IDataBlock
    {
    }
}

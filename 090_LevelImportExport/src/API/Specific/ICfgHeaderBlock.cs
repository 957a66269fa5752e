// Written for this build: the interface that CfgHeaderBlock implements is not among the decompiled sources.
using LevelImportExport.API.Generic;

namespace LevelImportExport.API.Specific
{
    /// <summary>
    /// Header block of a CFG file.
    /// </summary>
    public interface ICfgHeaderBlock : IHeaderBlock, IDataBlock
    {
    }
}

// Written for this build: the interface that SpectrumBlock implements is not among the decompiled sources.
using LevelImportExport.API.Generic;

namespace LevelImportExport.API.Specific
{
    /// <summary>
    /// Spectrum view joining the configuration, analysis and empty spectrum blocks of one index.
    /// </summary>
    public interface ISpectrumBlock : IDataBlock
    {
    }
}

/*
 * Exposes a spectrum's raw samples as a sequence of unsigned 32-bit values.
 */
using System.Collections.Generic;

namespace LevelImportExport.API.Generic
{
    public interface IBaseSpectrum
    {
        IEnumerable<uint> Data { get; }
    }
}

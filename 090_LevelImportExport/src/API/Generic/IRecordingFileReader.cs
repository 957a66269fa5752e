/*
 * Reads a recording file asynchronously and returns it as a data file.
 */
using System.Threading.Tasks;

namespace LevelImportExport.API.Generic
{
    public interface IRecordingFileReader
    {
        Task<IDataFile> Read();
    }
}

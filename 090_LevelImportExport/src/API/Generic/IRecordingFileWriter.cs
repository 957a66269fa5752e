/*
 * Writes a data file asynchronously, and creates a new data file for a given device.
 */
using System.Threading.Tasks;

namespace LevelImportExport.API.Generic
{
    public interface IRecordingFileWriter
    {
        Task<bool> Write(IDataFile levelData);
        IDataFile CreateDataFile(string serialNumber, int deviceType, string firmwareVersion);
    }
}

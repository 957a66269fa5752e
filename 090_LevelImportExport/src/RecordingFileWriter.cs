/*
 * Builds a DataFile bound to the path given at construction and writes data files to that same
 * path through LevelDataWriter.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.Entities.Generic;
using System.Threading.Tasks;

namespace LevelImportExport
{
    class RecordingFileWriter : IRecordingFileWriter
    {
        string FilePath = "";
        public RecordingFileWriter(string filePath)
        {
            FilePath = filePath;
        }
        public IDataFile DataFile { get; set; }

        public IDataFile CreateDataFile(string serialNumber, int deviceType, string firmwareVersion)
        {
            DataFile = new DataFile(FilePath, serialNumber, deviceType, firmwareVersion);
            return DataFile;
        }

        /// <summary>
        /// The argument is cast to DataFile, so other IDataFile types throw. The result is true
        /// whenever the write finishes without an exception.
        /// </summary>
        public async Task<bool> Write(IDataFile dataFile)
        {
            LevelDataWriter dataWriter = new LevelDataWriter(FilePath);
            await dataWriter.Write((DataFile)dataFile);
            return true;
        }
    }
}

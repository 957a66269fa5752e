using LevelImportExport.API.Generic;
using LevelImportExport.Entities.Generic;
using System.IO;
using System.Threading.Tasks;

namespace LevelImportExport
{
    /// <summary>
    /// Type that reads a cfg or a dat file and separates the content into different blocks withs it sections and data entries.
    /// </summary>
    internal class RecordingFileReader : IRecordingFileReader
    {
        /// <summary>
        /// Reads a whole file into a DataFile and links each block back to it.
        /// </summary>
        private string FilePath = "";
        public RecordingFileReader(string filePath)
        {
            this.FilePath = filePath;
        }

        public LevelImportExport.API.Generic.IDataFile DataFile
        {
            get;
            set;
        }

        public LevelDataReader LevelDataReader
        {
            get;
            private set;
        }

        public async Task<LevelImportExport.API.Generic.IDataFile> Read()
        {
            this.LevelDataReader = new LevelDataReader(this.FilePath);
            LevelImportExport.API.Generic.IDataFile DataFile = new DataFile(Path.GetFileName(this.FilePath));
            var blocks = await LevelDataReader.GetDataBlocks();
            foreach (var block in blocks)
            {
                DataFile.Blocks.Add(block);
                ((DataBlock)block).DataFileObject = (DataFile)DataFile;
            }

            return DataFile;
        }
    }
}

/*
 * Loads and saves data files by asking RecordingFileFactory for a reader or writer chosen for the
 * file path, and turns any exception during creation or transfer into a null result or false, so
 * callers see failure only through the return value.
 */
using System;
using System.Threading.Tasks;
using LevelImportExport.API.Generic;

namespace Level.ImportExport
{
    public class DataBlockSerializerProxy
    {
        /// <summary>
        /// W tym miejscu moÅ¼na wprowadziÅ inne serializatory plikÃ³w z doÅwiadczeniami
        /// </summary>
        public async Task<IDataFile> LoadDataFile(string filePath)
        {
            // Stays null if creating the reader or reading throws, so callers must test for null.
            IDataFile dataFile = null;

            try
            {
                // odczyt pliku logu doÅwiadczeÅ
                IRecordingFileReader recordingFileReader = RecordingFileFactory.CreateReader(filePath);
                dataFile = await recordingFileReader.Read();
            }
            catch (Exception)
            {
            }

            return dataFile;
        }

        public async Task<bool> SaveDataFile(IDataFile dataFile, string filePath)
        {
            bool success = false;

            try
            {
                IRecordingFileWriter recordingFileWriter = RecordingFileFactory.CreateWriter(filePath);
                success = await recordingFileWriter.Write(dataFile);
            }
            catch (Exception)
            {
            }

            return success;
        }
    }
}

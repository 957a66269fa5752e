/*
 * Entry point for callers: returns a reader or a writer bound to a file path, so callers never
 * handle the concrete RecordingFileReader or RecordingFileWriter classes.
 */
using LevelImportExport.Entities.Generic;

namespace LevelImportExport.API.Generic
{
    public static class RecordingFileFactory
    {
        public static IRecordingFileReader CreateReader(string filePath)
        {
            return new RecordingFileReader(filePath);
        }

        public static IRecordingFileWriter CreateWriter(string filePath)
        {
            return new RecordingFileWriter(filePath);
        }
    }
}

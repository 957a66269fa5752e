/*
 * Imports recordings from one file or from a whole folder, or loads a single recording with an
 * option to include its data.
 */
using System.Collections.Generic;

namespace MeasurementValuesService.Contract.ServiceModel
{
  public interface IRecordingLoader
  {
    List<IRecording> ImportRecordings(string fileOrFolderPath);

    IRecording ImportRecordingFromFile(string filePath);

    List<IRecording> ImportRecordingsFromFolder(string folderPath);

    IRecording LoadRecording(string filePath, bool includeData = false);
  }
}

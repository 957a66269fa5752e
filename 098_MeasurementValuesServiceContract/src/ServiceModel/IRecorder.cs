/*
 * Records measurements into a current recording. StartRecording begins, the awaitable
 * StopRecording ends, and the result can be exported to a file or discarded. Chart data providers
 * and recording block providers are handed in through the two Initialize methods.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Services.Measurements;

namespace MeasurementValuesService.Contract.ServiceModel
{
  public interface IRecorder
  {
    bool IsRecording { get; }

    void StartRecording();

    Task StopRecording();

    IRecording CurrentRecording { get; }

    (string, string) CompatibilityTarget { get; set; }

    bool IsCompatibilitySet { get; }

    void ExportCurrentRecording(string destinationFilePath, bool deleteSourceFile = false);

    void DiscardCurrentRecording();

    void InitializeChartDataProviders(IList<IChartDataProvider> chartDataProviders);

    void InitializeRecordingBlockProviders(IList<IRecordingBlockProvider> recordingBlockProviders);

    void CleanUpOrphanTempFiles();
  }
}

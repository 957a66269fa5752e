/*
 * Exposes measurements as a cyclic service. Callers activate and deactivate measurement ids under
 * a subscriber id and switch chart data providers on and off by id. The service also gives access
 * to the recorder, player and recording loader that handle recordings. Chart data travels as
 * strings, and DeserializeChartData uses a provider id and version to turn it back into
 * IChartData.
 */
using System.Collections.Generic;
using HMI.Core.ChartData;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using System.Threading.Tasks;

namespace MeasurementValuesService.Contract.ServiceModel
{
  public interface IMeasurementValuesService : ICyclicService, IService
  {
    string RecordingsFolderPath { get; }

    IEnumerable<MeasurementData> AllMeasurements { get; }

    IRecorder Recorder { get; }

    IPlayer Player { get; }

    IRecordingLoader RecordingLoader { get; }

    QualityStatusContainer SupportedQualityStatuses { get; }

    Task<bool> ActivateMeasurements(string subscriberId, IEnumerable<string> measurementIdSet, bool addToExisting = true);

    Task<bool> DeactivateMeasurements(string subscriberId, IEnumerable<string> measurementIdSet, bool keepTotalizerSyncActive = true);

    IList<IChartDataProvider> ChartDataProviders { get; }

    void ActivateChartDataProviders(params string[] providerIds);

    void DeactivateChartDataProviders(params string[] providerIds);

    bool IsChartDataProviderActive(string providerId);

    Task SetupRecorderCompatibility();

    void CleanUpRecordingOrphanTempFiles();

    IChartData DeserializeChartData(string providerId, string providerVersion, string serializedChartData);
  }
}

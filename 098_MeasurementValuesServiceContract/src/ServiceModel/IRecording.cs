/*
 * Represents one recording file with its time range and data. InitReader opens it for reading,
 * InitWriter opens it for writing with an append flag, and CloseReader and CloseWriter end each
 * mode. Measurements and serialized chart data are held in SortedDictionary maps keyed by
 * DateTimeOffset, so enumerating them runs in time order. AllDataByTime pairs both kinds of data
 * for each time. Chart data stays as strings per provider id until GetChartData converts it.
 */
using System;
using System.Collections.Generic;

using HMI.Core.Services.Measurements;
using HMI.Core.ChartData;

namespace MeasurementValuesService.Contract.ServiceModel
{
  public interface IRecording
  {
    string FileName { get; }

    string FilePath { get; set; }

    /// <summary>
    /// A compatibility target is a pair of strings, and IsCompatible tests one such pair against
    /// this recording.
    /// </summary>
    bool IsCompatible((string, string) target);

    (string, string) CompatibilityTarget { get; set; }

    DateTimeOffset StartTime { get; set; }

    DateTimeOffset EndTime { get; set; }

    DateTimeOffset FirstRecordingTime { get; }

    DateTimeOffset LastRecordingTime { get; }

    bool HasRecordedData { get; }

    DateTimeOffset GetStartTime(PlayMode playMode);

    DateTimeOffset GetEndTime(PlayMode playMode);

    SortedDictionary<DateTimeOffset, List<MeasurementData>> Measurements { get; }

    SortedDictionary<DateTimeOffset, Dictionary<string, string>> ChartsDataByTime { get; }

    SortedDictionary<DateTimeOffset, (List<MeasurementData>, Dictionary<string, string>)> AllDataByTime { get; }

    void AddOrUpdateChartsData(string id, Dictionary<DateTimeOffset, string> serializedByTime, RecordingUpdateOption updateOption);

    void InitReader(string filePath = null);

    void InitWriter(bool append, string filePath = null);

    void ClearData();

    void CloseReader();

    void CloseWriter();

    /// <summary>
    /// The callback takes three strings, the same shape as
    /// IMeasurementValuesService.DeserializeChartData (provider id, provider version, serialized
    /// data), so that method fits here.
    /// </summary>
    Dictionary<string, IChartData> GetChartData(Dictionary<string, string> serializedChartDataByProvider, uint blockNo, Func<string, string, string, IChartData> getChartData);

    void LoadAll();

    Dictionary<string, string> UpdateDataBlock(List<string> providerIds, uint blockNo);

    string GetDataProviderVersion(string dataProviderId);
  }
}

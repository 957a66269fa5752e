/*
 * Chart data provider identified by id, description, version and name. It fetches chart data for a
 * caller with optional cancellation, and deserializes one serialized string, or a set of recording
 * data blocks into charts keyed by timestamp, each for a given version.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.ChartData;
using HMI.Core.Utils;
using HMI.RecordingLib.Recording;
using TextResources;

namespace HMI.Core.Services.Measurements;

public interface IChartDataProvider : IService
{
    Task<OperationResult<IChartData>> GetChartData(string callerId, CancellationToken cancellationToke = default(CancellationToken));
    Task<bool> CanGetChartData();
    string ProviderID { get; }
    string Description { get; }
    string Version { get; }
    ITextResource Name { get; }

    IChartData DeserializeChartData(string serializedData, string version);
    Dictionary<DateTimeOffset, IChartData> DeserializeChartData(IEnumerable<DataBlock> dataBlocks, string version);
}

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Utils;
using TextResources;

namespace HMI.Core.Services;

/// <summary>
/// Snapshot Provider Service, responsible for providing snapshot data of all items available at his service.
/// </summary>
[SkipFromWebGenerator]
public interface ISnapshotProvider : IService
{
    ITextResource SnapshotName { get; }
    /// <summary>
    /// Can be checked before GetSnapshotDataAsync.
    /// </summary>
    Task<bool> CanProvideSnapshotData();
    /// <summary>
    /// Each inner sequence is one row of string cells; stopSnapshot cancels the collection.
    /// </summary>
    Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken stopSnapshot);
}

using System.Threading.Tasks;
using HMI.Core.Utils;

namespace HMI.Core.Services;

/// <summary>
/// Specialization of service based on cyclic communication. CyclicService are provided with the same functionalities as a passive service, but have extra methods addedd to handle device communication on a cyclic basis.
/// </summary>
[SkipFromWebGenerator]
public interface ICyclicService : IService
{
    /// <summary>
    /// Running, Paused or Stopped.
    /// </summary>
    CyclicServiceState State { get; }

    /// <summary>
    /// Only Start reports success; Pause and Stop return a plain Task.
    /// </summary>
    Task<bool> Start();

    Task Pause();

    Task Stop();
}

/*
 * Controls totalizers by id. Each manual action (set, reset, stop or start) pairs a synchronous
 * query that says whether it is supported with an awaitable call that returns a bool.
 * GetRequiredRoleForTotalizerManualControl gives the access role that such control needs.
 */
using System.Threading.Tasks;
using HMI.Core.Services;
using HMI.Base;
using HMI.Base.Communication;
using HMI.Core;

namespace MeasurementValuesService.Contract.ServiceModel
{
  public interface ITotalizersService : IService
  {
    AccessRole GetRequiredRoleForTotalizerManualControl(string totalizerId);

    bool IsTotalizerValueChangeSupported(string totalizerId);

    Task<bool> SetTotalizer(string totalizerId, double value);

    bool IsTotalizerResetSupported(string totalizerId);

    Task<bool> ResetTotalizer(string totalizerId);

    bool IsTotalizerStopSupported(string totalizerId);

    Task<bool> StopTotalizer(string totalizerId);

    bool IsTotalizerStartSupported(string totalizerId);

    Task<bool> StartTotalizer(string totalizerId);
  }
}

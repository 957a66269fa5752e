/*
 * Cyclic service contract that reads status data asynchronously and derives status details from a
 * given StatusInfo without awaiting.
 */
using HMI.Core.Services;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Utils;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System.Threading.Tasks;

namespace NE107.Service.API
{
    public interface INE107ServiceStatus : ICyclicService
    {
        Task<OperationResult<StatusInfo>> ReadStatusData();
        StatusDetails GetStatusDetails(StatusInfo info);

    }
}

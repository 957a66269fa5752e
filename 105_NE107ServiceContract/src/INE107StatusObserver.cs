/*
 * Contract for a cyclic status service and the observer interface that the ServiceObserver
 * attribute links to it, which receives either status data or a read-failure call.
 */
using HMI.Core.Services;
using NE107.Service.Contract.Model;
using System.Threading.Tasks;
using HMI.Core.Utils;

namespace NE107.Service.Contract
{
    public interface INE107StatusObserver
    {
        void OnStatusAvailable(IStatusData statusData);
        void OnReadFailed();
    }

    [ServiceObserver(typeof(INE107StatusObserver))]
    public interface INE107StatusService :
        ICyclicService
    {
        IStatusData StatusData { get; }
        Task<OperationResult> ResetErrors();
        bool IsStateMachineRunning { get; }
        Task<IStatusData> GetDataFormDevice();
    }
}

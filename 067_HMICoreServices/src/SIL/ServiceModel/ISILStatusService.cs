/*
 * Reads the device's current SIL state together with an OperationResult for the read.
 */
using HMI.Core.Services.Events.SIL;
using HMI.Core.Utils;
using System.Threading.Tasks;

namespace HMI.Core.Services.SIL.ServiceModel
{
    public interface ISILStatusService : IService
    {
        Task<(OperationResult result, DeviceSILState silState)> ReadCurrentSILState();
    }
}

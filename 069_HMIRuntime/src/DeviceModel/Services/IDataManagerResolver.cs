/*
 * Contract for loading a model from a stream for a device, reading critical parameters
 * asynchronously with a success result, and unloading the model.
 */
using LorroVex.Application.Interfaces;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace HMI.Runtime.DeviceModel.Services
{
    public interface IDataManagerResolver
    {
        Task LoadModel(Stream modelStream, IKBle lorroVex, IKBleDevice lorrovexDevice);
        Task<bool> ReadCriticalParameters(CancellationToken cancellationToken, bool ignoreUnknownParameters = true);
        void UnloadModel();
    }
}

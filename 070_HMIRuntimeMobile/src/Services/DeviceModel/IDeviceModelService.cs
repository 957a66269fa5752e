/*
 * Loads a device model from a stream for a device, reporting each stage through a LoadProgress
 * callback. It returns a LoadError: NoError on success, and the three other values match the three
 * stages. UnloadModel is the counterpart.
 */
using System.IO;
using System.Threading.Tasks;
using LorroVex.Application.Interfaces;

namespace HMI.Runtime.Mobile.Services.DeviceModel;

public enum LoadProgress
{
    DeserializingModel,
    ReadingCriticalParameters,
    InitializingServices
}

public enum LoadError
{
    NoError,
    DeserializationFailed,
    CriticalParametersReadFailed,
    ServicesInitializationFailed
}

public interface IDeviceModelService
{
    Task<LoadError> LoadModel(Stream stream,
        IKBleDevice device, System.Action<LoadProgress> progressAction);

    Task UnloadModel();
}

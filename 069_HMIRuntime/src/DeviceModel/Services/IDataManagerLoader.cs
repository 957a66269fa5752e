namespace HMI.Runtime.DeviceModel.Services;

using global::DeviceModel;
using LorroVex.Application.Interfaces;

/// <summary>
/// Loads and unloads the data manager for a LorroVex device and gives access to the loaded instance.
/// </summary>
public interface IDataManagerLoader
{
    /// <summary>
    /// The instance created by the most recent Load.
    /// </summary>
    IDataManager DataManager { get; }

    /// <summary>
    /// Loads the data manager for this device over the given LorroVex connection.
    /// </summary>
    void Load(IKBle lorroVex , IKBleDevice lorrovexDevice);
    void Unload();
}

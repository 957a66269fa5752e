// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
using System;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts
{
    public interface ICharacteristic
    {
        event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        IService Service { get; }

        byte[] Value { get; }

        CharacteristicPropertyType Properties { get; }

        CharacteristicWriteType WriteType { get; set; }

        Task<byte[]> ReadAsync();

        Task<bool> WriteAsync(byte[] data);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();
    }
}

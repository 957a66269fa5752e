// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
using System;
using System.Threading.Tasks;

namespace Plugin.BLE.Abstractions.Contracts
{
    public interface IService : IDisposable
    {
        Task<ICharacteristic> GetCharacteristicAsync(Guid id);
    }
}

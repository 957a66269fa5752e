/*
 * Checks whether a device is supported and loads it, returning a CompatibilityError in which None
 * means no error. It also exposes Ota file names, a contracts path, and model and backup streams.
 */
using System.Collections.Generic;
using System.IO;
using LorroVex.Application.Interfaces;

namespace HMI.Runtime.Mobile.Services.Compatibility;

public enum CompatibilityError
{
    None,
    OfficialyNotSupported,
    Incompatible
}

public interface ICompatibilityResolver
{
    IEnumerable<string> OTAFiles { get; }
    string DeviceContractsPath { get; }
    Stream GetDeviceModelStream();
    Stream GetDeviceBackupStream();

    bool IsDeviceSupported(IKBleDevice device);

    CompatibilityError LoadDevice(IKBleDevice device);
}

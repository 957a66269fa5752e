using System;
using LorroVex.Application.Interfaces;

namespace HMI.Runtime.Mobile.Services.Bluetooth;

/// <summary>
/// Holds the active LorroVex and raises ImplementationChanged when it is replaced.
/// </summary>
public interface IKBleManager : IDisposable
{
    event EventHandler<IKBle> ImplementationChanged;
    IKBle LorroVex { get; }
}

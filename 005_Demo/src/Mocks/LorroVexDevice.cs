/*
 * Imitates a connectable device for the demo. Product, serial and image come from the given
 * metadata, and signal strength comes from the wrapped BLE device. Connection is only a state
 * flag: Connect waits two seconds, marks the device connected, then notifies the callback, and
 * Disconnect clears the flag at once.
 */
using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.LowLevel;
using Plugin.BLE.Abstractions.Contracts;
using System.IO;
using System.Runtime.CompilerServices;

namespace Demo.Mocks;

public class LorroVexDevice : IKBleDevice
{
	public string ProductName => DeviceMetaInfo.ProductName;
	public string SerialNumber => DeviceMetaInfo.SystemSerialNumber;
	public string Tag { get; init; }
	public Stream Image => DeviceMetaInfo?.DeviceImages.BigImage;
	public byte ManufacturerId => 0;
	public byte DeviceType => 0;
	public IDeviceMetaInfo DeviceMetaInfo { get; init; }
	public int SignalStrength => BleDevice.Rssi;
	public IDevice BleDevice { get; init; }
	public string BlePassword { get; set; }
	public bool IsJaldetoDevice => true;
	public bool IsConnected => ConnectionState == DeviceConnectionState.Connected;
	public DeviceConnectionState ConnectionState { get; private set; } = DeviceConnectionState.Disconnected;
	
	public DeviceVersionDetails VersionDetails { get; init; }

	public async Task<bool> Connect(EventHandler<LorroVexConnectionEventArgs> connectionCallback, SelectCipherMethodEventHandler selectCipherMethodCallback)
	{
		await Task.Delay(2000);
		ConnectionState = DeviceConnectionState.Connected;
		// A null callback throws here after the state is already Connected, whereas Disconnect
		// skips a null callback.
		connectionCallback.Invoke(this, new LorroVexConnectionEventArgs((IKBleResponse)null));
		return true;
	}

	public Task Disconnect(EventHandler callback)
	{
		ConnectionState = DeviceConnectionState.Disconnected;
		callback?.Invoke(this, EventArgs.Empty);
		return Task.CompletedTask;
	}
}

/*
 * Stands in for a Plugin.BLE device. It always reports itself as connected and holds identity and
 * advertisement data set at creation. Each service, MTU, connection interval and RSSI request gets
 * a fixed answer without any radio work.
 */
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace Demo.Mocks;

public class BleDevice : IDevice
{
	public Guid Id { get; init; }
	public string Name { get; init; }
	public int Rssi { get; init; }
	public object NativeDevice { get; init; }
	public DeviceState State => DeviceState.Connected; // In fact this must be connected

	public IList<AdvertisementRecord> AdvertisementRecords { get; init; }

	public void Dispose()
	{
	}

	public Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = new())
	{
		// Callers get a null service here, not an error.
		return Task.FromResult<IService>(null);
	}

	public Task<IList<IService>> GetServicesAsync(CancellationToken cancellationToken = new())
	{
		return Task.FromResult<IList<IService>>(null);
	}

	public Task<int> RequestMtuAsync(int requestValue)
	{
		return Task.FromResult(0);
	}

	public bool UpdateConnectionInterval(ConnectionInterval interval)
	{
		return true;
	}

	public Task<bool> UpdateRssiAsync()
	{
		return Task.FromResult(false);
	}
}

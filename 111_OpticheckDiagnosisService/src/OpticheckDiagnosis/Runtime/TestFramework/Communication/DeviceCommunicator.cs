using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using OpticheckDiagnosis.TestFramework.Communication;
using Prism.Events;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication;

internal partial class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
{
	private readonly IDeviceCommunication deviceCommunication;

	private IDeviceObject deviceObject;

	private readonly string deviceName;

	private bool isInitialized;

	private IEventAggregator eventAggregator;

	public DeviceCommunicator(IEventAggregator eventAggregator, IDeviceCommunication deviceCommunication, IDeviceObject deviceObject, string deviceName)
	{
		this.deviceCommunication = deviceCommunication;
		this.deviceName = deviceName;
		this.eventAggregator = eventAggregator;
		this.deviceObject = deviceObject;
	}

	public void Reset()
	{
		isInitialized = false;
	}

	public async Task<TransactionResult> ReadDeviceObject(IDeviceObject device, byte[] request = null)
	{
		return CreateTransactionResult(await device.ReadDeviceObject(), request);
	}

	public async Task<TransactionResult> WriteDeviceObject(IDeviceObject device, byte[] data)
	{
		// Passes no data, so a successful write carries null Data.
		return CreateTransactionResult(await device.WriteDeviceObject(data), null);
	}

	/// <summary>
	/// Maps a device status to a result. On Success, Data is set to the array passed in, not to
	/// bytes read from the device. On Error or NotSupported, Data is not assigned here. Any other
	/// status leaves Status at its default.
	/// </summary>
	private TransactionResult CreateTransactionResult(RequestStatus status, byte[] data)
	{
		TransactionResult result = new TransactionResult(deviceCommunication.Logger);
		switch (status)
		{
		case RequestStatus.Success:
			result.Status = TransactionResult.TransactionStatus.Success;
			result.Data = data;
			break;
		case RequestStatus.Error:
			result.Status = TransactionResult.TransactionStatus.Error;
			break;
		case RequestStatus.NotSupported:
			result.Status = TransactionResult.TransactionStatus.NotSupported;
			break;
		}
		return result;
	}

	public async Task<(bool Success, byte Value)> ReadUInt8(IDeviceObject device, byte[] buffer = null)
	{
		TransactionResult result = CreateTransactionResult(await device.ReadDeviceObject(), buffer);
		// The value is taken from the caller's buffer, which must hold at least one byte.
		return (result.Success, Convert.ToByte(result.Data[0]));
	}

	public async Task<(bool Success, sbyte Value)> ReadInt8(IDeviceObject device, byte[] buffer = null)
	{
		TransactionResult result = CreateTransactionResult(await device.ReadDeviceObject(), buffer);
		// Convert.ToSByte on a byte throws OverflowException for values above 127 instead of
		// wrapping them to negative numbers.
		return (result.Success, Convert.ToSByte(result.Data[0]));
	}

	public async Task<(bool Success, ushort Value)> ReadUInt16(IDeviceObject device, byte[] buffer = null)
	{
		TransactionResult result = CreateTransactionResult(await device.ReadDeviceObject(), buffer);
		// BitConverter uses the machine's byte order. On little-endian hardware, bytes 0x34, 0x12
		// give 0x1234. The buffer must hold at least two bytes.
		return (result.Success, BitConverter.ToUInt16(result.Data, 0));
	}

	public async Task<(bool Success, short Value)> ReadInt16(IDeviceObject device, byte[] buffer = null)
	{
		TransactionResult result = CreateTransactionResult(await device.ReadDeviceObject(), buffer);
		return (result.Success, BitConverter.ToInt16(result.Data, 0));
	}

	public async Task<(bool Success, uint Value)> ReadUInt32(IDeviceObject device, byte[] buffer = null)
	{
		TransactionResult result = CreateTransactionResult(await device.ReadDeviceObject(), buffer);
		// Needs at least four bytes in the buffer, read in the machine's byte order.
		return (result.Success, BitConverter.ToUInt32(result.Data, 0));
	}

	public async Task<(bool Success, int Value)> ReadInt32(IDeviceObject device, byte[] buffer = null)
	{
		TransactionResult result = CreateTransactionResult(await device.ReadDeviceObject(), buffer);
		return (result.Success, BitConverter.ToInt32(result.Data, 0));
	}
}

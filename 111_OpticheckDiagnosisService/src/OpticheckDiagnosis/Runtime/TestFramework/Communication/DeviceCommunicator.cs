/*
 * Wraps a device communication service so test code can read and write typed values on device
 * objects and send broadcast requests. Every typed read goes through ReadDeviceObject and every
 * typed write through WriteDeviceObject, and both turn the service's RequestStatus into a
 * TransactionResult via CreateTransactionResult. After a failed read or write, the device object
 * given to the constructor is read as a probe. If that probe also fails, a flag is set that makes
 * later reads and writes fail at once, without touching the device, until Reset clears it. A
 * failed probe after a read also publishes DeviceUnpluggedEvent.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.Events.Opticheck;
using OpticheckDiagnosis.TestFramework.Communication;
using Prism.Events;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication;

internal class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
{
	private readonly IDeviceCommunication deviceCommunication;

	/// <summary>
	/// Object read with an empty request to check whether the device still answers after a failed
	/// transaction; when it is null, no probe is made and the flag is never set.
	/// </summary>
	private IDeviceObject deviceObject;

	private readonly string deviceName;

	/// <summary>
	/// While true, ReadDeviceObject and WriteDeviceObject return a Failed result without calling
	/// the service; only Reset sets it back to false. Broadcast does not consult it.
	/// </summary>
	private bool isInitialized;

	private IEventAggregator eventAggregator;

	public DeviceCommunicator(IEventAggregator eventAggregator, IDeviceCommunication deviceCommunication, IDeviceObject deviceObject, string deviceName)
	{
		this.deviceCommunication = deviceCommunication;
		this.deviceName = deviceName;
		this.eventAggregator = eventAggregator;
		this.deviceObject = deviceObject;
	}

	/// <summary>
	/// Lets transactions reach the device again after a failed probe set the flag; no other state
	/// is cleared.
	/// </summary>
	public void Reset()
	{
		isInitialized = false;
	}

	public async Task<TransactionResult> ReadDeviceObject(IDeviceObject device, byte[] request = null)
	{
		// Once the probe has failed, reads stop producing traffic and report Failure straight
		// away.
		if (this.isInitialized)
		{
			return CreateTransactionResult(RequestStatus.Failure, null);
		}

		Tuple<RequestStatus, byte[]> response = await this.deviceCommunication.ReadAsync(device, request, -1, this.deviceName, null, false);
		(RequestStatus requestStatus, byte[] data) = response;
		// The probe runs only when the requested read did not succeed and a probe object exists;
		// the probe's data is discarded.
		if (requestStatus != RequestStatus.Success && this.deviceObject != null)
		{
			(RequestStatus requestStatus2, _) = await this.deviceCommunication.ReadAsync(this.deviceObject, new byte[0], -1, this.deviceName, null, false);
			if (requestStatus2 != RequestStatus.Success)
			{
				// Both steps happen only when the probe fails too, so one failed read of a single
				// object on a responding device leaves the communicator usable. The event is
				// published with true.
				this.isInitialized = true;
				this.eventAggregator.GetEvent<DeviceUnpluggedEvent>().Publish(true);
			}
		}

		// The result reflects the original read, not the probe, so a caller sees Discarded, for
		// example, even when the probe afterwards succeeded.
		return CreateTransactionResult(requestStatus, data);
	}

	public async Task<TransactionResult> WriteDeviceObject(IDeviceObject deviceObject, byte[] data)
	{
		if (isInitialized)
		{
			return CreateTransactionResult(RequestStatus.Failure, null);
		}

		var requestStatus = await deviceCommunication.WriteAsync(deviceObject, data, deviceName);

		// Same probe as in ReadDeviceObject, but here a failing probe only sets the flag and
		// publishes no event.
		if (requestStatus != RequestStatus.Success && this.deviceObject != null)
		{
			var (readStatus, _) = await deviceCommunication.ReadAsync(this.deviceObject, new byte[0], -1, deviceName, null, false);

			if (readStatus != RequestStatus.Success)
			{
				isInitialized = true;
			}
		}

		// No data is passed, so a successful write yields a result with no Data assigned.
		return CreateTransactionResult(requestStatus, null);
	}

	/// <summary>
	/// Maps a device status to a result. On Success, Data is set to the bytes the device answered.
	/// On Failure or Discarded, Data is not assigned here. Any other status leaves Status at its
	/// default.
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
		case RequestStatus.Failure:
			result.Status = TransactionResult.TransactionStatus.Failed;
			break;
		case RequestStatus.Discarded:
			result.Status = TransactionResult.TransactionStatus.Discarded;
			break;
		}
		return result;
	}

	/// <summary>
	/// Typed reads share one shape: the tuple's flag is true only when the transaction succeeded
	/// and the result's getter converted Data; otherwise the value is the type's zero, or null for
	/// ReadString.
	/// </summary>
	public async Task<(bool, byte)> ReadUInt8(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetByte(out byte value))
		{
			return (true, value);
		}
		return (false, (byte)0);
	}

	public async Task<(bool, sbyte)> ReadInt8(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetSbyte(out sbyte value))
		{
			return (true, value);
		}
		return (false, (sbyte)0);
	}

	public async Task<(bool, ushort)> ReadUInt16(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetUInt16(out ushort value))
		{
			return (true, value);
		}
		return (false, (ushort)0);
	}

	public async Task<(bool, short)> ReadInt16(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetInt16(out short value))
		{
			return (true, value);
		}
		return (false, (short)0);
	}

	public async Task<(bool, uint)> ReadUInt32(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetUInt32(out uint value))
		{
			return (true, value);
		}
		return (false, 0u);
	}

	public async Task<(bool, int)> ReadInt32(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetInt32(out int value))
		{
			return (true, value);
		}
		return (false, 0);
	}

	public async Task<(bool, ulong)> ReadUInt64(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetUInt64(out ulong value))
		{
			return (true, value);
		}
		return (false, 0ul);
	}

	public async Task<(bool, long)> ReadInt64(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetInt64(out long value))
		{
			return (true, value);
		}
		return (false, 0L);
	}

	public async Task<(bool, float)> ReadFloat(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetFloat(out float value))
		{
			return (true, value);
		}
		return (false, 0f);
	}

	public async Task<(bool, double)> ReadDouble(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetDouble(out double value))
		{
			return (true, value);
		}
		return (false, 0.0);
	}

	public async Task<(bool, string)> ReadString(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		if (transactionResult.IsSuccess && transactionResult.GetString(out string value))
		{
			return (true, value);
		}
		return (false, null);
	}

	/// <summary>
	/// Takes one byte and widens it to char, so byte 0x41 gives 'A'; there is no multi-byte
	/// decoding.
	/// </summary>
	public async Task<(bool, char)> ReadChar(IDeviceObject device, byte[] request = null)
	{
		TransactionResult result = await this.ReadDeviceObject(device, request);
		if (result.IsSuccess)
		{
			if (result.GetByte(out byte value))
			{
				return (true, (char)value);
			}
		}

		return (false, (char)0);
	}

	/// <summary>
	/// Enums travel as 32-bit integers; converting to the actual enum type is left to the caller.
	/// </summary>
	public Task<(bool, int)> ReadEnum(IDeviceObject deviceObject, byte[] rawData = null)
	{
		return this.ReadInt32(deviceObject, rawData);
	}

	/// <summary>
	/// Any nonzero byte counts as true, so 2 gives true; when the read fails the pair is (false,
	/// false).
	/// </summary>
	public async Task<(bool, bool)> ReadBool(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var (success, value) = await ReadUInt8(deviceObject, buffer);
		return (success, value != 0);
	}

	public async Task<(bool, byte[])> ReadByteArray(IDeviceObject deviceObject, byte[] buffer = null)
	{
		var transactionResult = await ReadDeviceObject(deviceObject, buffer);
		// Data is handed back as it is next to the success flag, without being checked.
		return (transactionResult.IsSuccess, transactionResult.Data);
	}

	/// <summary>
	/// Writes report only IsSuccess, so Failed and Discarded both become false.
	/// </summary>
	public async Task<bool> WriteUInt8(IDeviceObject deviceObject, byte value)
	{
		return (await WriteDeviceObject(deviceObject, new[] { value })).IsSuccess;
	}

	public async Task<bool> WriteInt8(IDeviceObject deviceObject, sbyte value)
	{
		// The cast keeps the two's-complement bits, so -1 is sent as 0xFF.
		return (await WriteDeviceObject(deviceObject, new[] { (byte)value })).IsSuccess;
	}

	public async Task<bool> WriteUInt16(IDeviceObject deviceObject, ushort value)
	{
		// BitConverter uses the machine's byte order; on little-endian hardware 0x1234 is sent as
		// {0x34, 0x12}.
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteInt16(IDeviceObject deviceObject, short value)
	{
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteUInt32(IDeviceObject deviceObject, uint value)
	{
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteInt32(IDeviceObject deviceObject, int value)
	{
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteUInt64(IDeviceObject deviceObject, ulong value)
	{
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteInt64(IDeviceObject deviceObject, long value)
	{
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteDouble(IDeviceObject deviceObject, double value)
	{
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteChar(IDeviceObject deviceObject, char value)
	{
		// A char converts to a two-byte UTF-16 unit, so 'A' is sent as {0x41, 0x00} on
		// little-endian hardware, while ReadChar reads a single byte.
		return (await WriteDeviceObject(deviceObject, BitConverter.GetBytes(value))).IsSuccess;
	}

	public async Task<bool> WriteByteArray(IDeviceObject deviceObject, byte[] value)
	{
		return (await WriteDeviceObject(deviceObject, value)).IsSuccess;
	}

	public async Task<bool> WriteBool(IDeviceObject deviceObject, bool value)
	{
		// True is encoded as 1 and false as 0, which ReadBool reads back correctly since it treats
		// any nonzero byte as true.
		var arry = new byte[1];
		arry[0] = value ? (byte)1 : (byte)0;

		var result = await this.WriteDeviceObject(deviceObject, arry);
		return result.IsSuccess;
	}

	public async Task<bool> WriteEnum(IDeviceObject deviceObject, int value)
	{
		// Same four-byte encoding as WriteInt32, matching ReadEnum's use of ReadInt32.
		var result = await this.WriteDeviceObject(deviceObject, BitConverter.GetBytes(value));
		return result.IsSuccess;
	}

	public async Task<bool> WriteFloat(IDeviceObject deviceObject, float value)
	{
		var result = await this.WriteDeviceObject(deviceObject, BitConverter.GetBytes(value));
		return result.IsSuccess;
	}

	public async Task<bool> WriteString(IDeviceObject deviceObject, string value)
	{
		// ASCII encoding replaces each non-ASCII character with '?', and a null string throws
		// ArgumentNullException before anything is sent.
		var result = await this.WriteDeviceObject(deviceObject,
			System.Text.Encoding.ASCII.GetBytes(value)
		);

		return result.IsSuccess;
	}

	public async Task<bool> Broadcast(IBroadcastRequest request)
	{
		var requestType = ToRequestType(request.Type);
		var message = new BroadcastRequest(requestType, request.Tunnel);

		// The service reports the outcome through a callback; the completion source turns it into
		// an awaitable task. RunContinuationsAsynchronously schedules the rest of this method
		// instead of running it inline inside the callback, and TrySetResult ignores any later
		// callback.
		var completion = new TaskCompletionSource<RequestStatus>(TaskCreationOptions.RunContinuationsAsynchronously);
		this.deviceCommunication.BroadcastAsync(message, status => completion.TrySetResult(status));
		// Waits until the callback fires; if it never fires, this task never completes.
		var result = await completion.Task;

		// Reuses the status mapping, so only Success gives true.
		return this.CreateTransactionResult(result, null).IsSuccess;
	}

	/// <summary>
	/// Translates the test framework's message type into the service's broadcast request type.
	/// </summary>
	private BroadcastRequestType ToRequestType(BroadcastMessageType type)
	{
		switch (type)
		{
			case BroadcastMessageType.ColdStart:
				return BroadcastRequestType.ColdStart;
			case BroadcastMessageType.Warmstart:
				return BroadcastRequestType.WarmStart;
			case BroadcastMessageType.ResetErrors:
				return BroadcastRequestType.ResetErrors;
		}

		// Any type without a mapping above, including values added to BroadcastMessageType
		// later, is sent as ResetErrors.
		return BroadcastRequestType.ResetErrors;
	}
}

using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.Events.Opticheck;
using OpticheckDiagnosis.TestFramework.Communication;
using Prism.Events;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication
{
	internal partial class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
	{
		public async System.Threading.Tasks.Task<(bool, char)> ReadChar
		(IDeviceObject
			device, byte[]
			request)
		{
			TransactionResult result =
				await this
					.ReadDeviceObject
					(device,
						request);
			if (result.IsSuccess)
			{
				// One byte becomes the char, so only codes 0 to 255 can come back.
				if (result.GetByte(
						out byte value)
				)
				{
					return (true,
						(char)value);
				}
			}

			// Zero is returned with false; callers must check the flag.
			return (false,
				(char)0);
		}

		public async System.Threading.Tasks.Task<TransactionResult> ReadDeviceObject
		(IDeviceObject
			device, byte[]
			request)
		{
			// Once the flag is set, reads fail immediately with null data and never reach the
			// device.
			if (this.isInitialized)
			{
				return
					CreateTransactionResult
						(RequestStatus.Failed, null);
			}

			Tuple<
				RequestStatus,
				byte[]>
			response =
				await this.deviceCommunication.ReadAsync
					(device,
						request, -1, this.deviceName, null, false);
			(RequestStatus
					requestStatus,
				byte[]
					data) =
				response;
			// A failed read may just be a bad request, so the device is probed with an empty
			// request on the stored device object; only if that probe also fails is the device
			// treated as gone. Without a stored device object, no probe is made.
			if (requestStatus !=
			    RequestStatus.Success && this.deviceObject !=
			    null)
			{
				(RequestStatus
						requestStatus2,
					_) =
					await this.deviceCommunication.ReadAsync
						(this.deviceObject, new
							byte[0], -1, this.deviceName, null, false);
				if (requestStatus2 !=
				    RequestStatus.Success)
				{
					// Setting this flag makes every later read return at the guard above, so the
					// unplug event is published only once.
					this.isInitialized =
						true;
					this.eventAggregator.GetEvent<
							DeviceUnpluggedEvent>()
						.Publish
							(true);
				}
			}

			// The original read status is returned even when the probe succeeds, so a failed read
			// stays failed.
			return
				CreateTransactionResult
					(requestStatus, data);
		}

		public async System.Threading.Tasks.Task<
			(bool, double
				)>
			ReadDouble
			(IDeviceObject
				device, byte[]
				request)
		{
			TransactionResult result =
				await this
					.ReadDeviceObject
					(device,
						request);
			if (result.IsSuccess)
			{
				double value = 0.0;
				if (result.GetDouble(
						ref
							value))
				{
					return
						(true,
							value);
				}
			}

			return (false,
				0.0);
		}

		public async System.Threading.Tasks.Task<
			(bool, float
				)>
			ReadFloat
			(IDeviceObject
				device, byte[]
				request)
		{
			TransactionResult result =
				await this
					.ReadDeviceObject
					(device,
						request);
			if (result.IsSuccess)
			{
				if (result.GetFloat(
						out float
							value))
				{
					return
						(true,
							value);
				}
			}

			return (false,
				0f);
		}

		public async System.Threading.Tasks.Task<
			(bool, short
				)>
			ReadInt16
			(IDeviceObject
				device, byte[]
				request)
		{
			TransactionResult result =
				await this
					.ReadDeviceObject
					(device,
						request);
			if (result.IsSuccess)
			{
				short value = 0;
				if (result.GetInt16(
						ref
							value))
				{
					return
						(true,
							value);
				}
			}

			return (false,
				0);
		}
	}
}

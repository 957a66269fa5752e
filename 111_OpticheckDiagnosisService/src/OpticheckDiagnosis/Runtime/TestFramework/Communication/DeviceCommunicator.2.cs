using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication
{
	internal partial class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
	{
		/// <summary>
		/// Returns a pair of a success flag and the value, so a failed read is reported through the
		/// flag instead of an exception, with the value left at its default.
		/// </summary>
		[AsyncStateMachine(typeof(DeviceCommunicator.ReadUInt64StateMachine))]
		public Task<ValueTuple<bool, ulong>> ReadUInt64(IDeviceObject obj, byte[] rawData = null)
		{
			DeviceCommunicator.ReadUInt64StateMachine stateMachine = default(DeviceCommunicator.ReadUInt64StateMachine);
			// The builder must be created before Start, because the body sets its result or
			// exception through it.
			stateMachine.Builder = AsyncTaskMethodBuilder<ValueTuple<bool, ulong>>.Create();
			stateMachine.Communicator = this;
			stateMachine.DeviceObject = obj;
			// A null rawData is passed on unchanged; the machine decides whether to use the given
			// bytes or fetch them from the device.
			stateMachine.Buffer = rawData;
			// A state of -1 marks the machine as not yet started; the first MoveNext checks it to
			// run from the top rather than resume after an await.
			stateMachine.State = -1;
			// Start runs the body synchronously on the caller's thread up to the first incomplete
			// await, so a read that completes at once returns an already finished task.
			stateMachine.Builder.Start<DeviceCommunicator.ReadUInt64StateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(DeviceCommunicator.ReadInt64StateMachine))]
		public Task<ValueTuple<bool, long>> ReadInt64(IDeviceObject obj, byte[] rawData = null)
		{
			DeviceCommunicator.ReadInt64StateMachine stateMachine = default(DeviceCommunicator.ReadInt64StateMachine);
			stateMachine.Builder = AsyncTaskMethodBuilder<ValueTuple<bool, long>>.Create();
			stateMachine.Communicator = this;
			stateMachine.DeviceObject = obj;
			stateMachine.Buffer = rawData;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.ReadInt64StateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(DeviceCommunicator.FloatValueReader))]
		public Task<ValueTuple<bool, float>> ReadFloat(IDeviceObject obj, byte[] rawData = null)
		{
			DeviceCommunicator.FloatValueReader stateMachine = default(DeviceCommunicator.FloatValueReader);
			stateMachine.Builder = AsyncTaskMethodBuilder<ValueTuple<bool, float>>.Create();
			stateMachine.Owner = this;
			stateMachine.Device = obj;
			stateMachine.Request = rawData;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.FloatValueReader>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(DeviceCommunicator.DoubleValueReader))]
		public Task<ValueTuple<bool, double>> ReadDouble(IDeviceObject obj, byte[] rawData = null)
		{
			DeviceCommunicator.DoubleValueReader stateMachine = default(DeviceCommunicator.DoubleValueReader);
			stateMachine.Builder = AsyncTaskMethodBuilder<ValueTuple<bool, double>>.Create();
			stateMachine.Owner = this;
			stateMachine.Device = obj;
			stateMachine.Request = rawData;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.DoubleValueReader>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(DeviceCommunicator.ReadCharStateMachine))]
		public Task<ValueTuple<bool, char>> ReadChar(IDeviceObject obj, byte[] rawData = null)
		{
			DeviceCommunicator.ReadCharStateMachine stateMachine = default(DeviceCommunicator.ReadCharStateMachine);
			stateMachine.Builder = AsyncTaskMethodBuilder<ValueTuple<bool, char>>.Create();
			stateMachine.Owner = this;
			stateMachine.Device = obj;
			stateMachine.Buffer = rawData;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.ReadCharStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(DeviceCommunicator.ReadByteArrayStateMachine))]
		public Task<ValueTuple<bool, byte[]>> ReadByteArray(IDeviceObject obj, byte[] rawData = null)
		{
			DeviceCommunicator.ReadByteArrayStateMachine stateMachine = default(DeviceCommunicator.ReadByteArrayStateMachine);
			stateMachine.Builder = AsyncTaskMethodBuilder<ValueTuple<bool, byte[]>>.Create();
			stateMachine.Owner = this;
			stateMachine.Device = obj;
			stateMachine.Buffer = rawData;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.ReadByteArrayStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(DeviceCommunicator.ReadStringStateMachine))]
		public Task<ValueTuple<bool, string>> ReadString(IDeviceObject obj, byte[] rawData = null)
		{
			DeviceCommunicator.ReadStringStateMachine stateMachine = default(DeviceCommunicator.ReadStringStateMachine);
			stateMachine.Builder = AsyncTaskMethodBuilder<ValueTuple<bool, string>>.Create();
			stateMachine.Communicator = this;
			stateMachine.DeviceObject = obj;
			stateMachine.Buffer = rawData;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.ReadStringStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		/// <summary>
		/// Enum codes are read as 32-bit signed integers, so an enum value carries exactly what
		/// ReadInt32 returns, including its success flag.
		/// </summary>
		public Task<ValueTuple<bool, int>> ReadEnum(IDeviceObject obj, byte[] rawData = null)
		{
			return this.ReadInt32(obj, rawData);
		}

		/// <summary>
		/// The result is only the success flag of the single-byte write; no value is read back.
		/// </summary>
		[AsyncStateMachine(typeof(DeviceCommunicator.ByteWriteStateMachine))]
		public Task<bool> WriteUInt8(IDeviceObject obj, byte value)
		{
			DeviceCommunicator.ByteWriteStateMachine stateMachine = default(DeviceCommunicator.ByteWriteStateMachine);
			stateMachine.Builder = AsyncTaskMethodBuilder<bool>.Create();
			stateMachine.Owner = this;
			stateMachine.Device = obj;
			stateMachine.Value = value;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.ByteWriteStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		/// <summary>
		/// Same sequence as WriteUInt8, but the value stays signed, so -1 is passed as a negative
		/// sbyte rather than as 255.
		/// </summary>
		[AsyncStateMachine(typeof(DeviceCommunicator.SByteWriteStateMachine))]
		public Task<bool> WriteInt8(IDeviceObject obj, sbyte value)
		{
			DeviceCommunicator.SByteWriteStateMachine stateMachine = default(DeviceCommunicator.SByteWriteStateMachine);
			stateMachine.Builder = AsyncTaskMethodBuilder<bool>.Create();
			stateMachine.Owner = this;
			stateMachine.Device = obj;
			stateMachine.Value = value;
			stateMachine.State = -1;
			stateMachine.Builder.Start<DeviceCommunicator.SByteWriteStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}
	}
}

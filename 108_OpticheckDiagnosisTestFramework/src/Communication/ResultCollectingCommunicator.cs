/*
 * Wraps any device communicator so that failed typed reads and writes are also reported to a test
 * result collector. Each ReadX or WriteX method awaits the matching call on the wrapped
 * communicator. When the returned status is false, it adds one sub-result with status Failed, then
 * returns the inner result unchanged. Broadcast, Reset, ReadDeviceObject and WriteDeviceObject
 * pass straight through and never touch the collector. The wrapped communicator and collector are
 * set once in the constructor and shared with derived classes such as the Kbl variant, which
 * repeat the same pattern for their extra value types.
 */
using HMI.Base.Communication;
using System.Threading.Tasks;
using static TextResources.Extensions;

namespace OpticheckDiagnosis.TestFramework.Communication
{
    /// <summary>
    /// TCom keeps the wrapped communicator's own type, so a subclass sees its richer interface
    /// while this class relies only on the IDeviceCommunicator members.
    /// </summary>
    public class ResultCollectingCommunicator<TCom> : IDeviceCommunicator where TCom : IDeviceCommunicator
    {
        /// <summary>
        /// Inner communicator that does the actual device I/O; every call on this wrapper ends up
        /// here.
        /// </summary>
        protected readonly TCom deviceCommunicator;
        /// <summary>
        /// Receives one failed sub-result per unsuccessful typed read or write; successful calls
        /// add nothing.
        /// </summary>
        protected readonly IResultCollector resultCollector;

        /// <summary>
        /// Neither argument is checked here; a null communicator or collector only shows up when
        /// the first method that uses it runs.
        /// </summary>
        public ResultCollectingCommunicator(TCom deviceCommunicator, IResultCollector resultCollector)
        {
            this.deviceCommunicator = deviceCommunicator;
            this.resultCollector = resultCollector;
        }

        /// <summary>
        /// Forwarded as is; a failed broadcast returns false without any collector entry.
        /// </summary>
        public Task<bool> Broadcast(IBroadcastRequest request) => deviceCommunicator.Broadcast(request);

        /// <summary>
        /// No try/catch surrounds the await, so an exception from the inner communicator propagates
        /// to the caller and no sub-result is added for it. Only a false status is recorded.
        /// </summary>
        public async Task<(bool, byte[])> ReadByteArray(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadByteArray(objectId, inputData);
            // Only the status flag is checked, not the returned array. An empty or null array that
            // comes with a true status counts as success.
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            // Returning the tuple even on failure lets the caller decide whether to continue; the
            // failed sub-result alone does not abort the test.
            return (status, value);
        }

        public async Task<(bool, double)> ReadDouble(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadDouble(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, float)> ReadFloat(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadFloat(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, short)> ReadInt16(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadInt16(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        /// <summary>
        /// The signed and unsigned integer reads from 8 to 64 bits all share this shape and differ
        /// only in the tuple's value type. A change to the failure handling has to be repeated in
        /// each of them and in the Kbl subclass.
        /// </summary>
        public async Task<(bool, int)> ReadInt32(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadInt32(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, long)> ReadInt64(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadInt64(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, sbyte)> ReadInt8(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadInt8(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        /// <summary>
        /// Returns the raw TransactionResult without looking at its Status, so a Failed or
        /// Discarded transaction leaves no collector entry; callers check IsSuccess themselves.
        /// </summary>
        public async Task<TransactionResult> ReadDeviceObject(IDeviceObject objectId, byte[] inputData = null)
        {
            return await deviceCommunicator.ReadDeviceObject(objectId, inputData);
        }

        public async Task<(bool, ushort)> ReadUInt16(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadUInt16(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, uint)> ReadUInt32(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadUInt32(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, ulong)> ReadUInt64(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadUInt64(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, byte)> ReadUInt8(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadUInt8(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        /// <summary>
        /// Synchronous pass-through; it leaves the collector and any sub-results already added as
        /// they are.
        /// </summary>
        public void Reset() => deviceCommunicator.Reset();

        /// <summary>
        /// Writes follow the read pattern with a single bool: false records a failed sub-result,
        /// and the same bool is returned so a test step can still branch on it.
        /// </summary>
        public async Task<bool> WriteByteArray(IDeviceObject objectId, byte[] value)
        {
            var result = await deviceCommunicator.WriteByteArray(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteDouble(IDeviceObject objectId, double value)
        {
            var result = await deviceCommunicator.WriteDouble(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteFloat(IDeviceObject objectId, float value)
        {
            var result = await deviceCommunicator.WriteFloat(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteInt16(IDeviceObject objectId, short value)
        {
            var result = await deviceCommunicator.WriteInt16(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteInt32(IDeviceObject objectId, int value)
        {
            var result = await deviceCommunicator.WriteInt32(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteInt64(IDeviceObject objectId, long value)
        {
            var result = await deviceCommunicator.WriteInt64(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteInt8(IDeviceObject objectId, sbyte value)
        {
            var result = await deviceCommunicator.WriteInt8(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        /// <summary>
        /// Like ReadDeviceObject, this passes the transaction result through untouched and records
        /// nothing, whatever its status.
        /// </summary>
        public async Task<TransactionResult> WriteDeviceObject(IDeviceObject objectId, byte[] inputData)
        {
            return await deviceCommunicator.WriteDeviceObject(objectId, inputData);
        }

        public async Task<bool> WriteUInt16(IDeviceObject objectId, ushort value)
        {
            var result = await deviceCommunicator.WriteUInt16(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteUInt32(IDeviceObject objectId, uint value)
        {
            var result = await deviceCommunicator.WriteUInt32(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteUInt64(IDeviceObject objectId, ulong value)
        {
            var result = await deviceCommunicator.WriteUInt64(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteUInt8(IDeviceObject objectId, byte value)
        {
            var result = await deviceCommunicator.WriteUInt8(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }
    }
}

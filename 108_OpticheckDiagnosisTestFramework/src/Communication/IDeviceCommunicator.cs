using HMI.Base.Communication;

using System.Threading.Tasks;

namespace OpticheckDiagnosis.TestFramework.Communication
{
    /// <summary>
    /// Interface for device communication objects.
    /// </summary>
    public interface IDeviceCommunicator
    {
        /// <summary>
        /// Reads a UInt8 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>        
        Task<(bool, byte)> ReadUInt8(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads an Int8 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>        
        Task<(bool, sbyte)> ReadInt8(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads a UInt16 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                
        Task<(bool, ushort)> ReadUInt16(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads an Int16 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, short)> ReadInt16(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads a UInt32 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, uint)> ReadUInt32(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads an Int32 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, int)> ReadInt32(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads a UInt64 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, ulong)> ReadUInt64(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads an Int64 value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, long)> ReadInt64(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads a Float value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, float)> ReadFloat(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads a Double value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, double)> ReadDouble(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Reads a Byte array value from the device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>                        
        Task<(bool, byte[])> ReadByteArray(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Writes a UInt8 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteUInt8(IDeviceObject objectId, byte value);

        /// <summary>
        /// Writes an Int8 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteInt8(IDeviceObject objectId, sbyte value);

        /// <summary>
        /// Writes a UInt16 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteUInt16(IDeviceObject objectId, ushort value);

        /// <summary>
        /// Writes an Int16 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteInt16(IDeviceObject objectId, short value);

        /// <summary>
        /// Writes a UInt32 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteUInt32(IDeviceObject objectId, uint value);

        /// <summary>
        /// Writes an Int32 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteInt32(IDeviceObject objectId, int value);

        /// <summary>
        /// Writes a UInt64 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteUInt64(IDeviceObject objectId, ulong value);

        /// <summary>
        /// Writes an Int64 value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteInt64(IDeviceObject objectId, long value);

        /// <summary>
        /// Writes a Float value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteFloat(IDeviceObject objectId, float value);

        /// <summary>
        /// Writes a Double value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteDouble(IDeviceObject objectId, double value);

        /// <summary>
        /// Writes a Byte array value into the device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns>False, if the write operation failed, true else.</returns>        
        Task<bool> WriteByteArray(IDeviceObject objectId, byte[] value);

        /// <summary>
        /// Reads a device object <paramref name="objectId"/>.
        /// A guard condition for the read operation can be specified in <paramref name="inputData"/>.
        /// </summary>
        /// <returns> TransactionResult result. </returns>          
        Task<TransactionResult> ReadDeviceObject(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Writes a device object <paramref name="objectId"/>.
        /// </summary>
        /// <returns> TransactionResult result.</returns>        
        Task<TransactionResult> WriteDeviceObject(IDeviceObject objectId, byte[] inputData);

        /// <summary>
        /// Specialized method for sending a broadcast message.
        /// </summary>
        /// <returns> Returns <c>False</c>, if the write operation failed, <c>True</c> else.</returns>                
        Task<bool> Broadcast(IBroadcastRequest request);

        /// <summary>
        /// Resets the communication objects.
        /// </summary>
        void Reset();
    }
}

using HMI.Base.Communication;

using System.Threading.Tasks;

namespace OpticheckDiagnosis.TestFramework.Communication
{
    /// <summary>
    /// Interface for device communication objects.
    /// </summary>
    public interface IGdcDeviceCommunicator : IDeviceCommunicator
    {
        /// <summary>
        /// Read char from Device Object
        /// </summary>
        Task<(bool, char)> ReadChar(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Read string from Device Object
        /// </summary>
        Task<(bool, string)> ReadString(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Read enum from Device Object
        /// </summary>
        Task<(bool, int)> ReadEnum(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Read bool from Device Object
        /// </summary>
        Task<(bool, bool)> ReadBool(IDeviceObject objectId, byte[] inputData = null);

        /// <summary>
        /// Write char to Device Object
        /// </summary>
        Task<bool> WriteChar(IDeviceObject objectId, char value);

        /// <summary>
        /// Write string to Device Object
        /// </summary>
        Task<bool> WriteString(IDeviceObject objectId, string value);

        /// <summary>
        /// Write enum to Device Object
        /// </summary>
        Task<bool> WriteEnum(IDeviceObject objectId, int value);

        /// <summary>
        /// Write bool to Device Object
        /// </summary>
        Task<bool> WriteBool(IDeviceObject objectId, bool value);
    }
}

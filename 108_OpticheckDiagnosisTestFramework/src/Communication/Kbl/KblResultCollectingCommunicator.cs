/*
 * Extends the result-collecting wrapper with reads and writes of bool, char, enum and string
 * values for the Kbl device interface. Each added method awaits the same call on the wrapped
 * communicator. When the returned status is false, it adds one failed sub-result to the collector,
 * then hands back the unchanged status and value. Numeric reads and writes, broadcast, reset and
 * raw device-object calls come from the generic base class, which holds the shared communicator
 * and collector fields.
 */
using HMI.Base.Communication;
using System.Threading.Tasks;
using static TextResources.Extensions;

namespace OpticheckDiagnosis.TestFramework.Communication.Kbl
{
    /// <summary>
    /// Passing IKblDeviceCommunicator as the type argument types the inherited deviceCommunicator
    /// field as the Kbl interface, so the methods below can call its extra members without a cast.
    /// </summary>
    public class KblResultCollectingCommunicator : ResultCollectingCommunicator<IKblDeviceCommunicator>, IKblDeviceCommunicator
    {
        public KblResultCollectingCommunicator(IKblDeviceCommunicator deviceCommunicator, IResultCollector resultCollector) : base(deviceCommunicator, resultCollector)
        {
        }

        /// <summary>
        /// A failed read still returns the value exactly as the inner communicator produced it.
        /// Callers must check the first tuple item before using the second, because the collector
        /// entry alone does not stop the test.
        /// </summary>
        public async Task<(bool, bool)> ReadBool(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadBool(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, char)> ReadChar(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadChar(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        /// <summary>
        /// Enums travel as a plain int; mapping it to an enum type is left to the caller.
        /// </summary>
        public async Task<(bool, int)> ReadEnum(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadEnum(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        public async Task<(bool, string)> ReadString(IDeviceObject objectId, byte[] inputData = null)
        {
            var (status, value) = await deviceCommunicator.ReadString(objectId, inputData);
            if (!status)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (status, value);
        }

        /// <summary>
        /// A false result records the write failure once per call, so three failed writes in a row
        /// add three failed sub-results.
        /// </summary>
        public async Task<bool> WriteBool(IDeviceObject objectId, bool value)
        {
            var result = await deviceCommunicator.WriteBool(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteChar(IDeviceObject objectId, char value)
        {
            var result = await deviceCommunicator.WriteChar(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteEnum(IDeviceObject objectId, int value)
        {
            var result = await deviceCommunicator.WriteEnum(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }

        public async Task<bool> WriteString(IDeviceObject objectId, string value)
        {
            var result = await deviceCommunicator.WriteString(objectId, value);
            if (!result)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return result;
        }
    }
}

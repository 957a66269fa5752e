/*
 * Wraps a GDC device communicator so that each char, string, enum and bool read or write is
 * forwarded unchanged to the inner communicator. A call that reports failure also adds a Failed
 * sub-result to the shared result collector. The flag and value are handed back exactly as
 * received, so callers still see failures themselves. Both the inner communicator and the
 * collector come in through the constructor and are held by the base class.
 */
using System.Threading.Tasks;

using HMI.Base.Communication;

using TextResources;

namespace OpticheckDiagnosis.TestFramework.Communication.Gdc
{
    public class GdcResultCollectingCommunicator : ResultCollectingCommunicator<IGdcDeviceCommunicator>, IGdcDeviceCommunicator
    {
        /// <summary>
        /// Both arguments go straight to the base class, which keeps them for every method here.
        /// This class does not check them for null.
        /// </summary>
        public GdcResultCollectingCommunicator(IGdcDeviceCommunicator deviceCommunicator, IResultCollector resultCollector) : base(deviceCommunicator, resultCollector)
        {
        }

        /// <summary>
        /// On a failed read the value is still returned as the inner call produced it, so callers
        /// must test the flag before using it.
        /// </summary>
        public async Task<(bool,bool)> ReadBool(IDeviceObject objectId, byte[] inputData = null)
        {
            var (returnValue, value) = await deviceCommunicator.ReadBool(objectId, inputData);
            if (returnValue == false)
            {
                // The message becomes a text resource before it reaches the report. Every read
                // method here records the same text, so the report does not show which object or
                // type failed.
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }

            return (returnValue, value);
        }

        public async Task<(bool, char)> ReadChar(IDeviceObject objectId, byte[] inputData = null)
        {
            var (returnValue, value) = await deviceCommunicator.ReadChar(objectId, inputData);
            if (returnValue == false)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (returnValue, value);
        }

        public async Task<(bool, int)> ReadEnum(IDeviceObject objectId, byte[] inputData = null)
        {
            var (returnValue, value) = await deviceCommunicator.ReadEnum(objectId, inputData);
            if (returnValue == false)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (returnValue, value);
        }

        public async Task<(bool, string)> ReadString(IDeviceObject objectId, byte[] inputData = null)
        {
            var (returnValue, value) = await deviceCommunicator.ReadString(objectId, inputData);
            if (returnValue == false)
            {
                resultCollector.AddSubResult("Unable to read value from device".ToTextResource(), TestStatus.Failed);
            }
            return (returnValue, value);
        }

        /// <summary>
        /// A write returns only a flag. False adds a Failed sub-result with the write message, and
        /// true adds nothing to the collector.
        /// </summary>
        public async Task<bool> WriteBool(IDeviceObject objectId, bool value)
        {
            bool returnValue = await deviceCommunicator.WriteBool(objectId, value);
            if (returnValue == false)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return returnValue;
        }

        public async Task<bool> WriteChar(IDeviceObject objectId, char value)
        {
            bool returnValue = await deviceCommunicator.WriteChar(objectId, value);
            if (returnValue == false)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return returnValue;
        }

        public async Task<bool> WriteEnum(IDeviceObject objectId, int value)
        {
            bool returnValue = await deviceCommunicator.WriteEnum(objectId, value);
            if (returnValue == false)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return returnValue;
        }

        public async Task<bool> WriteString(IDeviceObject objectId, string value)
        {
            bool returnValue = await deviceCommunicator.WriteString(objectId, value);
            if (returnValue == false)
            {
                resultCollector.AddSubResult("Unable to write value to device".ToTextResource(), TestStatus.Failed);
            }
            return returnValue;
        }
    }
}

using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Business.Bus;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Business.Mapping
{
    /// <summary>
    /// Base Class to handel the MappingTransmission.
    /// </summary>
    public abstract class MappingTransmission : IMappingTransmission
    {
        /// <summary>
        /// The state of the mapping
        /// </summary>
        protected MappingState mappingState = MappingState.Default;

        /// <summary>
        /// Id of the transaction to the devive.
        /// </summary>
        private const string TransactionId = "NE107_Mapping";

        /// <summary>
        /// Used for devicecommuncation.
        /// </summary>
        protected IDeviceAccess deviceAccess = null;

        /// <summary>
        /// The related mapping as written in the last readout of the attached device.
        /// </summary>
        protected string assumedDeviceMapping = null;

        /// <summary>
        /// Reference for the <see cref="NE107Args"/>.
        /// </summary>
        protected NE107Args args = null;

        /// <summary>
        /// Gets the communication bus related to this instance.
        /// </summary>
        public BusType CommunicationBus { get; private set; }

        /// <summary>
        /// The plugin id for communication requests.
        /// </summary>
        protected string pluginId;

        /// <summary>
        /// Gets the mapping change from Device.
        /// </summary>
        public event MappingStateChangedEventHandler MappingStateChanged;

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <param name="communicationBus">communication bus type.</param>
        /// <param name="pluginId">request id.</param>
        /// <param name="initializedSet">InitializedSet of Statusreference.</param>
        /// <param name="args">IArgumentGroups.</param>
        /// <param name="deviceAccess">IDeviceAccess.</param>
        public virtual void Initialize(
            BusType communicationBus,
            string pluginId,
            StatusInfo initializedSet,
            IArgumentGroups args,
            IDeviceAccess deviceAccess)
        {
            // Only the bus is stored here; subclasses must set the plugin id, device access and
            // args themselves, or reads and writes will find null fields.
            this.CommunicationBus = communicationBus;
        }

        /// <summary>
        /// request failed.
        /// </summary>
        /// <param name="argumentsFromRequest">argument.</param>
        /// <param name="transactionId">transactionId.</param>
        private void OnReadRequestFailed(
            IArgument[] argumentsFromRequest = null,
            string transactionId = TransactionId)
        {
            this.OnMappingStateChanged(MappingState.Error);
        }

        /// <summary>
        /// request read succeesfull.
        /// </summary>
        /// <param name="args">argument.</param>
        /// <param name="transactionId">transactionId.</param>
        private void OnReadRequestSucceeded(
            IArgument[] args = null,
            string transactionId = TransactionId)
        {
            // The callback can be reached with another transaction id; only the mapping
            // transaction may update the remembered mapping and raise Read.
            if (transactionId != TransactionId)
            {
                return;
            }

            this.RememberDeviceMapping();
            this.OnMappingStateChanged(MappingState.Read);
        }

        /// <summary>
        /// request read succeesfull.
        /// </summary>
        /// <param name="readResults">result of read status.</param>
        /// <param name="readStatus">status of read.</param>
        private void RegularReadRequestCompleted(IEnumerable<HMI.Core.DeviceAccess.ArgumentResult> readResults, RequestStatus readStatus)
        {
            if (readStatus == RequestStatus.Success)
            {
                // Update the Value of all Requestet args with the new ones
                foreach (var argumentReadResult in readResults)
                {
                    // Results are matched to the requested arguments by communication id; results
                    // with no match or an invalid flag leave the argument's current value in
                    // place.
                    var arg = requestedArgs.Find(elem => elem.CommunicationId == argumentReadResult.CommunicationId);
                    if ((arg != null) && argumentReadResult.IsValid)
                    {
                        arg.Value = argumentReadResult.Data.Value.ToString();
                    }
                }
                
                // Read is reported even when some results were invalid, as long as the overall
                // request status is OK.
                this.OnReadRequestSucceeded();
            }
            else
            {
                this.OnReadRequestFailed();
            }
        }

        /// <summary>
        /// Request to read from device.
        /// </summary>
        /// <param name="incomingArgs">What should be read.</param>
        protected void ReadRequest(IArgument[] incomingArgs)
        {
            // The requested list is kept so the completion callback can write values back; a
            // second read before the first completes replaces it.
            this.requestedArgs = new List<IArgument>(incomingArgs);
            // The completion callback runs later, so listeners may see Reading after the values
            // have arrived.
            this.deviceAccess.DeviceCommunication.ReadAsync(incomingArgs, this.RegularReadRequestCompleted, -1, pluginId); 
        }

        private List<IArgument> requestedArgs;    

        /// <summary>
        /// Set Mapping related arguments to default.
        /// </summary>
        public void SetToDefault()
        {
            // Only the argument values change here; nothing is sent to the device until
            // WriteToDevice is called.
            this.args.SetMappingToDefault();
            this.OnMappingStateChanged(MappingState.Default);
        }

        /// <summary>
        /// Proxy method to fire Mapping Event.
        /// </summary>
        /// <param name="mappingState">current state.</param>
        public void OnMappingStateChanged(MappingState mappingState)
        {
            this.MappingStateChanged?.Invoke(mappingState);
        }

        /// <summary>
        /// Writes the mapping as part of the statusinfo.
        /// </summary>
        /// <param name="infoSet">StatusinWork.</param>
        public abstract void WriteMappingToArguments(StatusInfo infoSet);

        /// <summary>
        /// Write to device as change request.
        /// </summary>
        public abstract void WriteToDevice();

        /// <summary>
        /// Read from device explicitly.
        /// </summary>
        public abstract void ReadFromDevice();

        /// <summary>
        /// Remembers the current state of the device mapping from the map to the arguments.
        /// </summary>
        public virtual void RememberDeviceMapping()
        {
        }

        /// <summary>
        /// Writes the mapping to the InfoSet
        /// For all busses: checks and extracts the communication flag from args
        /// </summary>
        /// <param name="infoSet">InfoSet</param>
        public virtual void WriteMappingToPayload(StatusInfo infoSet)
        {
            // The condition mask is filled only when the bus supplies a communication flag;
            // otherwise the info set keeps its previous mask.
            if (args.CommunicationFlag != null)
            {
                // Marking the flag as read keeps later read requests from asking the device for it
                // again.
                this.args.CommunicationFlagRead = true;
                infoSet.ConditionMask = StatusInfoPayload.CommunicationFlagToConditionMask(this.args.CommunicationFlag.Value);
            }
        }
    }
}

/*
 * Moves the NE107 mapping between StatusInfo and the Foundation Fieldbus arguments, and between
 * those arguments and the device. ConversionFF decodes the arguments into StatusInfo and encodes
 * StatusInfo back into them. Reads and writes go through the device access and report progress
 * through MappingStateChanged. Writing or Reading is raised as soon as a request is issued, and
 * Written or Error once a write completes.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using HMI.Core.Utils;
using NE107.Business.Mapping;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System.Collections.Generic;

namespace NE107.Business.Bus.FF
{
    public class MappingTransmissionFF : MappingTransmission
    {
        private const string TransactionId = "NE107_Mapping";

        public override void Initialize(BusType communicationBus, string pluginId, StatusInfo initializedSet, IArgumentGroups args, IDeviceAccess deviceAccess)
        {
            base.Initialize(communicationBus, pluginId, initializedSet, args, deviceAccess);
            this.pluginId = pluginId;
            this.deviceAccess = deviceAccess;
            // Stays null if args is not an NE107ArgsFF; the other members cast args back to
            // NE107ArgsFF and use its members.
            this.args = args as NE107ArgsFF;

            // Records the device mapping as it stands after setup; the same call runs again after
            // each successful write.
            RememberDeviceMapping();
        }

        public override void WriteMappingToPayload(StatusInfo infoSet)
        {
            ConversionFF.Mapping2Payload((NE107ArgsFF)args, infoSet);
            base.WriteMappingToPayload(infoSet);
        }

        public override void WriteMappingToArguments(StatusInfo infoSet)
        {
            ConversionFF.Payload2Mapping((NE107ArgsFF)args, infoSet);
            // Only the arguments change here; nothing goes to the device until WriteToDevice is
            // called.
            OnMappingStateChanged(MappingState.Changed);
        }

        public override void WriteToDevice()
        {
            NE107ArgsFF ffArgs = (NE107ArgsFF)args;
            deviceAccess.DeviceCommunication.WriteAsync(ffArgs.Mapping, RegularWriteRequestCompleted);
            OnMappingStateChanged(MappingState.Writing);
        }

        public override void ReadFromDevice()
        {
            NE107ArgsFF ffArgs = (NE107ArgsFF)this.args;

            List<IArgument> args = new List<IArgument>();
            args.AddRange(ffArgs.Mapping);

            // The communication flag is read along with the mapping only until a successful
            // detailed-status read sets CommunicationFlagRead.
            if (ffArgs.CommunicationFlag != null && !ffArgs.CommunicationFlagRead)
            {
                args.Add(ffArgs.CommunicationFlag);
            }

            ReadRequest(args.ToArray());

            // Read is raised when the request completes.
            OnMappingStateChanged(MappingState.Reading);
        }

        private void RegularWriteRequestCompleted(IEnumerable<ArgumentResult> writeResults, RequestStatus overallWriteStatus)
        {
            if (overallWriteStatus == RequestStatus.Success)
            {
                OnWriteRequestSucceeded(TransactionId);
            }
            else
            {
                OnWriteRequestFailed();
            }
        }

        private void OnWriteRequestFailed()
        {
            OnMappingStateChanged(MappingState.Error);
        }

        private void OnWriteRequestSucceeded(string transactionId)
        {
            // Results for any other transaction id leave the remembered mapping and the state
            // untouched.
            if (transactionId != TransactionId)
            {
                return;
            }
            RememberDeviceMapping();
            OnMappingStateChanged(MappingState.Written);
        }
    }
}

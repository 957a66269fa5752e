using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Business.Bus.GDC.States;
using NE107.Lib.Bus.HART;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Business.Bus.GDC
{
    /// <summary>
    /// Gets the mapping and the global group status from the device in the GDC system bus.
    /// </summary>
    public class MappingAndGroupStateGDC : State
    {
        private readonly ArgumentsGDC argumentsGDC;

        /// <summary>
        /// Initializes a new instance of the <see cref="MappingAndGroupStateGDC" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The argument groups.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public MappingAndGroupStateGDC(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
            this.argumentsGDC = arguments as ArgumentsGDC;
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // Mapping and global group status are read together, so the raised groups are decoded
            // against the mapping read in the same request.
            var arguments = new List<IArgument>
            {
                this.argumentsGDC.Mapping, this.argumentsGDC.GroupStatus
            };

            // Check communication flag only if flag argument exists.
            if (this.argumentsGDC.CommunicationFlag != null && !this.argumentsGDC.CommunicationFlagRead)
            {
                arguments.Add(this.argumentsGDC.CommunicationFlag);
            }

            this.ReadOnline(arguments.ToArray());
        }

        /// <summary>
        /// Handles the OnlineReadFailed event of the base state. Is called if reading arguments failed.
        /// </summary>
        protected override void OnOnlineReadFailed()
        {
            this.ParentStateMachine.Status = StateMachineStatus.Failure;
            this.ParentStateMachine.CurrentState = new StartStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
        }

        /// <summary>
        /// Handles the OnlineReadSucceeded event of the base state. Is called if reading the arguments succeed.
        /// </summary>
        protected override void OnOnlineReadSucceeded()
        {
            StatusInfo statusInfo = StatusInfoPayload.TryParse(this.ParentStateMachine.Payload);

            // Update condition mask only if flag argument exists.
            if (this.argumentsGDC.CommunicationFlag != null)
            {
                // The flag is marked read only when the read succeeded, so a failed read tries it
                // again next run.
                this.argumentsGDC.CommunicationFlagRead = true;
                statusInfo.ConditionMask =
                    StatusInfoPayload.CommunicationFlagToConditionMask(this.argumentsGDC.CommunicationFlag.Value);
            }

            // A HART mapping is converted to GDC unless the model already uses GDC mapping,
            // because the raised-group decoding expects GDC form.
            var statusMapping = this.CommunicationBus == BusType.HART && !statusInfo.IsGDCMapping
                                    ? ConversionHART.ConvertMappingHART2GDC(this.argumentsGDC.Mapping.Value)
                                    : this.argumentsGDC.Mapping.Value;

            // Both the mapping and the group decoding must succeed; if either fails, the run ends
            // in Error and returns to the start state.
            if (statusInfo.SetMapping(statusMapping, true) && statusInfo.ExtractRaisedGroupIndices(this.argumentsGDC.GroupStatus.Value, out var raisedGroupIndices))
            {
                // The raised indices are stored in the payload so DetailedStatusStateGDC reads
                // only those groups.
                statusInfo.RaisedGroupIndices = raisedGroupIndices;
                this.ParentStateMachine.CurrentState = new DetailedStatusStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
                this.ParentStateMachine.OnProgressChanged(30);
            }
            else
            {
                this.ParentStateMachine.Status = StateMachineStatus.Failure;
                this.ParentStateMachine.CurrentState = new StartStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            }
        }
    }
}

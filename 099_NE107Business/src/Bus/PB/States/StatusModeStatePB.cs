using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Lib.Payload;

namespace NE107.Business.Bus.PB.States
{
    /// <summary>
    /// PB arguments for getting the status mode of the NE107 StatusInfoPayload.
    /// </summary>
    public class StatusModeStatePB : State
    {
        private readonly ArgumentsPB argumentsPB;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusModeStatePB" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The argument groups.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public StatusModeStatePB(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
            this.argumentsPB = arguments as ArgumentsPB;
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // The status mode is read first, because DetailedStatusStatePB needs it to choose
            // which mapping argument to read.
            var arguments = new List<IArgument> { this.argumentsPB.StatusMode };

            // Check communication flag only if flag argument exists.
            if (this.argumentsPB.CommunicationFlag != null && !this.argumentsPB.CommunicationFlagRead)
            {
                arguments.Add(this.argumentsPB.CommunicationFlag);
            }

            this.ReadOnline(arguments.ToArray());
        }

        /// <summary>
        /// Handles the OnlineReadFailed event of the base state. Is called if reading arguments failed.
        /// </summary>
        protected override void OnOnlineReadFailed()
        {
            this.ParentStateMachine.Status = StateMachineStatus.Failure;
            this.ParentStateMachine.CurrentState = new StartStatePB(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
        }

        /// <summary>
        /// Handles the OnlineReadSucceeded event of the base state. Is called if reading the arguments succeed.
        /// </summary>
        protected override void OnOnlineReadSucceeded()
        {
            var statusInfo = StatusInfoPayload.TryParse(this.ParentStateMachine.Payload);

            // Any value other than zero counts as compression enabled.
            statusInfo.IsCompressionEnabled = this.argumentsPB.StatusMode.Value != 0;

            // Update condition mask only if flag argument exists.
            if (this.argumentsPB.CommunicationFlag != null)
            {
                // Setting the flag here stops later states and later runs from reading the
                // communication flag again.
                this.argumentsPB.CommunicationFlagRead = true;
                statusInfo.ConditionMask =
                    StatusInfoPayload.CommunicationFlagToConditionMask(this.argumentsPB.CommunicationFlag.Value);
            }

            // No progress is reported and the status stays Running while the machine moves on to
            // the detailed read.
            this.ParentStateMachine.CurrentState = new DetailedStatusStatePB(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
        }
    }
}

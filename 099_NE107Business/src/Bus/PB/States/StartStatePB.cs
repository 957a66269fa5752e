using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;

namespace NE107.Business.Bus.PB.States
{
    /// <summary>
    /// PB arguments for setting the status of the NE107 StatusInfoPayload.
    /// </summary>
    public class StartStatePB : State
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartStatePB" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The arguments.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public StartStatePB(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // The first run step: it marks the machine Running, reports progress 0 and moves on to
            // read the status mode.
            this.ParentStateMachine.Status = StateMachineStatus.Active;
            this.ParentStateMachine.CurrentState = new StatusModeStatePB(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            this.ParentStateMachine.OnProgressChanged(0);
        }
    }
}

using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;

namespace NE107.Business.Bus.PB.States
{
    /// <summary>
    /// PB arguments for setting detailed status of the NE107 StatusInfoPayload.
    /// </summary>
    public class FinishStatePB : State
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FinishStatePB" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The subscribed arguments.</param>
        /// <param name="deviceAccess">The device access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public FinishStatePB(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // Finishing also re-arms the machine at StartStatePB, so the next run begins from the
            // top; progress 100 is reported last.
            this.ParentStateMachine.Status = StateMachineStatus.Success;
            this.ParentStateMachine.CurrentState = new StartStatePB(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            this.ParentStateMachine.OnProgressChanged(100);
        }
    }
}

using HMI.Base.Communication;
using HMI.Core.StateMachine;
using HMI.Core.DeviceAccess;

namespace NE107.Business.Bus.GDC.States
{
    /// <summary>
    /// Final state of the NE107StatusAcquisitionStateMachine when all values could be read or an error occured.
    /// </summary>
    public class FinishStateGDC : State
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FinishStateGDC" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The argument groups.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public FinishStateGDC(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // Finishing re-arms the machine at StartStateGDC so the next run starts over; progress
            // 100 is reported last.
            this.ParentStateMachine.Status = StateMachineStatus.Success;
            this.ParentStateMachine.CurrentState = new StartStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            this.ParentStateMachine.OnProgressChanged(100);
        }
    }
}

using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;

namespace NE107.Business.Bus.GDC
{
    /// <summary>
    /// Start state of the NE107 OnlineAcquisition state machine.
    /// </summary>
    public class StartStateGDC : State
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartStateGDC" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The arguments.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public StartStateGDC(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // The first run step: it marks the machine Running, reports progress 0 and starts with
            // the mapping and group read.
            this.ParentStateMachine.Status = StateMachineStatus.Active;
            this.ParentStateMachine.CurrentState = new MappingAndGroupStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            this.ParentStateMachine.OnProgressChanged(0);
        }
    }
}

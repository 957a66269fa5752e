using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;

namespace NE107.Business.Bus.GDC.States
{
    /// <summary>
    /// State of the NE107StatusAcquisitionStateMachine when dependencies are calculated (events of groups).
    /// </summary>
    public class CalculateDependenciesStateGDC : State
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalculateDependenciesStateGDC" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The argument groups.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public CalculateDependenciesStateGDC(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // Sets no dependencies itself; it only moves on to FinishStateGDC and reports progress
            // 90.
            this.ParentStateMachine.Status = StateMachineStatus.Active;
            this.ParentStateMachine.CurrentState = new FinishStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            this.ParentStateMachine.OnProgressChanged(90);
        }
    }
}

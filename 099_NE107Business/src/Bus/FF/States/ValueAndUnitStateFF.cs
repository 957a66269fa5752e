/*
 * A state that reads only the length unit argument from the device. Whether the read fails or
 * succeeds, it then hands control to DetailedStatusStateFF and marks the state machine's status
 * Failure or Success.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;

namespace NE107.Business.Bus.FF.States
{
    public class ValueAndUnitStateFF : State
    {
        private readonly NE107ArgsFF argumentsFF;

        public ValueAndUnitStateFF(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine) :
           base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
            argumentsFF = arguments as NE107ArgsFF;
        }

        public override void Act()
        {
            IArgument[] args = new IArgument[]
            {
                argumentsFF.LengthUnit
            };

            ReadOnline(args);
        }

        protected override void OnOnlineReadFailed()
        {
            // A failed read is not retried here; the next cycle reads detailed status instead.
            ParentStateMachine.Status = StateMachineStatus.Failure;

            // try again
            ParentStateMachine.CurrentState = new DetailedStatusStateFF(CommunicationBus, CommunicationTunnel, Arguments, DeviceAccess, ParentStateMachine);
        }

        protected override void OnOnlineReadSucceeded()
        {
            ParentStateMachine.Status = StateMachineStatus.Success;
            ParentStateMachine.CurrentState = new DetailedStatusStateFF(CommunicationBus, CommunicationTunnel, Arguments, DeviceAccess, ParentStateMachine);
            // Progress is reported as complete only after a successful read and after the next
            // state is set.
            ParentStateMachine.OnProgressChanged(100);
        }
    }
}

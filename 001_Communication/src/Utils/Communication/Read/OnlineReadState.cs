/*
 * Runs the online read step of the read state machine. Whatever the outcome, it hands control back
 * to a fresh ReadStartState, and it first sets the machine's Status to Success, Failure or Offline
 * so the result can be told apart.
 */
using System.Threading;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;

namespace Utils.Communication.Read
{
    class OnlineReadState : State
    {
        public OnlineReadState(BusType communicationBus, TunnelType communicationTunnel, IServiceArguments arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine) : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
        }

        public override void Act()
        {
            Logger.Info("Running.", nameof(OnlineReadState));
            if (DeviceAccess.ConnectionState.Online)
            {
                var arguments = Arguments as IServiceArguments;
                // Timeout.Infinite (-1) sets no time limit on the read.
                ReadOnline(arguments.GetReadableArguments(), Timeout.Infinite);
            }
            else
            {
                // When offline, no read is attempted; the machine is marked Offline and restarts
                // at ReadStartState.
                ParentStateMachine.Status = StateMachineStatus.Offline;
                ParentStateMachine.CurrentState = new ReadStartState(CommunicationBus, CommunicationTunnel, Arguments as IServiceArguments, DeviceAccess, ParentStateMachine);
            }
        }

        protected override void OnOnlineReadFailed()
        {
            Logger.Error("Error finished copying DMP", null, nameof(OnlineReadState));
            base.OnOnlineReadFailed();
            // A failure while the connection is still up is reported as Failure; if the link has
            // dropped, it is reported as Offline instead.
            ParentStateMachine.Status = DeviceAccess.ConnectionState.Online ? StateMachineStatus.Failure : StateMachineStatus.Offline;
            ParentStateMachine.CurrentState = new ReadStartState(CommunicationBus, CommunicationTunnel, Arguments as IServiceArguments, DeviceAccess, ParentStateMachine);
        }

        protected override void OnOnlineReadSucceeded()
        {
            Logger.Info("Success finished.", nameof(OnlineReadState));
            base.OnOnlineReadSucceeded();
            // The payload is updated from the arguments before Status becomes Success, so its
            // DataBlock is already filled when ReadBusiness.NotifySuccess reads it for that
            // status.
            var payloadUtils = ParentStateMachine.Payload as IPayloadUtils;
            payloadUtils.UpdateData(Arguments as IServiceArguments);
            ParentStateMachine.Status = StateMachineStatus.Success;
            ParentStateMachine.CurrentState = new ReadStartState(CommunicationBus, CommunicationTunnel, Arguments as IServiceArguments, DeviceAccess, ParentStateMachine);
        }

    }
}

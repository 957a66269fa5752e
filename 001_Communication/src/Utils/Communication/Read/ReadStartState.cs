/*
 * Entry state of the read state machine: it marks the machine Active and immediately replaces
 * itself with an OnlineReadState, which returns to a new ReadStartState after each outcome.
 */
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;

namespace Utils.Communication.Read
{
    class ReadStartState : State
    {
        public ReadStartState(BusType CommunicationBus, TunnelType CommunicationTunnel, IServiceArguments serviceArguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine) :
            base(CommunicationBus, CommunicationTunnel, serviceArguments, deviceAccess, parentStateMachine)
        {
            Logger.Info($"Going online - Status: {DeviceAccess.ConnectionState.Online}", nameof(ReadStartState));
        }

        public override void Act()
        {
            Logger.Info("Run Initial State", nameof(ReadStartState));
            // Status is set to Active before switching, so a previous Success, Failure or Offline
            // no longer shows while the next read runs.
            ParentStateMachine.Status = StateMachineStatus.Active;
            ParentStateMachine.CurrentState = new OnlineReadState(CommunicationBus, CommunicationTunnel, Arguments as IServiceArguments, DeviceAccess, ParentStateMachine);
        }
    }
}

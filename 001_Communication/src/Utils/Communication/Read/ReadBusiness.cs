/*
 * Drives a read through a state machine and turns its outcome into the caller's callbacks. Read
 * seeds the machine with ReadStartState and the payload, registers this object as its observer,
 * and runs it. NotifySuccess and NotifyFailure then map the machine's Status to
 * DataReadSuccessfull or DataReadFailed.
 */
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using LogLibrary;
using HMI.Core.StateMachine;
using HMI.Core.StateMachine.Clock;

namespace Utils.Communication.Read
{
    public class ReadBusiness : IDataProcessor
    {
        public IStateMachine StateMachine { get; private set; }

        public IDeviceAccess DeviceAccess { get; private set; }

        public DataReadSuccessfullDelegate DataReadSuccessfull { get; private set; }

        public DataReadFailedDelegate DataReadFailed { get; private set; }

        public BusType CommunicationBus { get; private set; }

        public TunnelType CommunicationTunnel { get; private set; }

        private readonly ILogger logger;

        public ReadBusiness(BusType communicationBus, TunnelType communicationTunnel, IDeviceAccess deviceAccess, DataReadSuccessfullDelegate readSuccessfull, DataReadFailedDelegate readFailed, ILogger logger)
        {
            CommunicationBus = communicationBus;
            CommunicationTunnel = communicationTunnel;
            // The logger has to be assigned before the log call below, because that call goes
            // through the Logger property.
            this.logger = logger;
            DeviceAccess = deviceAccess;
            StateMachine = new StateMachine();
            DataReadSuccessfull = readSuccessfull;
            DataReadFailed = readFailed;
            Logger.Info($"Initial Online state: {DeviceAccess.ConnectionState.Online}", nameof(ReadBusiness));
        }

        private ILogger Logger => logger;

        public void Read(IServiceArguments arguments, IPayloadUtils payloadUtils)
        {
            // Initialize and Attach come before Run, and each Read starts over from a new
            // ReadStartState with the given arguments and payload.
            StateMachine.Initialize(new ReadStartState(CommunicationBus, CommunicationTunnel, arguments, DeviceAccess, StateMachine), payloadUtils);
            StateMachine.Attach(this);
            StateMachine.Run();
        }

        public void Stop()
        {
            StateMachine.Stop();
        }

        public bool NotifyFailure()
        {
            DataReadFailed?.Invoke();
            // Both notify methods return true in every case.
            return true;
        }

        public bool NotifySuccess(IPayload payload)
        {
            IPayloadUtils payloadUtils = payload as IPayloadUtils;
            // Offline counts as a failed read, and Success passes the payload's DataBlock to the
            // success callback. Any other status, such as Active or Failure, raises neither
            // callback here.
            if (StateMachine.Status == StateMachineStatus.Offline)
            {
                DataReadFailed?.Invoke();
            }
            else
            {
                if (StateMachine.Status == StateMachineStatus.Success)
                {
                    DataReadSuccessfull?.Invoke(payloadUtils.DataBlock);
                }
            }
            return true;
        }

    }
}

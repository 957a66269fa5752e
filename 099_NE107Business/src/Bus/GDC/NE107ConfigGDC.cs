/*
 * Drives NE107 status collection for GDC and HART devices through a HART NE107 contract.
 * PopulateArguments takes the mapping, group status, detailed group status and communication flag
 * from the contract and starts cyclic updates. CreateStateMachine then runs the GDC states from
 * StartStateGDC over a payload built from StatusInfo. ResetErrors writes the contract's reset
 * argument and can wait after the write for broadcast processing; it needs both earlier steps,
 * since it uses the stored contract and device access.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using HMI.Core.StateMachine.Clock;
using HMI.Core.Utils;
using NE107.Business.Bus.GDC.States;
using NE107.Business.Configuration;
using NE107.Contract;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using Communication.Extensions;

namespace NE107.Business.Bus.GDC
{
    public class NE107ConfigGDC : NE107Config
    {
        private IHARTNE107Contract contract;
        private IDeviceAccess deviceAccess;
        /// <summary>
        /// Used only when the contract asks for a delay after broadcast commands; each reset then
        /// takes at least two seconds.
        /// </summary>
        private const int broadcastDelayMilliseconds = 2000;

        public NE107ConfigGDC(BusType busType, TunnelType tunnelType) : base(busType, tunnelType)
        {
        }

        protected override void PopulateArguments(IHmiContract hmiContract)
        {
            contract = hmiContract as IHARTNE107Contract;
            if (contract == null)
            {
                throw new NullReferenceException("contract");
            }

            // These are the arguments the GDC states read; DetailedGroupStatus is indexed by
            // raised group index in DetailedStatusStateGDC.
            Arguments = new ArgumentsGDC
            {
                Mapping = contract.StatusMapping,
                GroupStatus = contract.GroupStatus,
                DetailedGroupStatus = contract.DetailedGroupStatus,
                CommunicationFlag = contract.CommunicationFlag
            };

            // In GDC firmware there is no guarantee that non broadcast channel commands (pushChannelValues) are processed earlier than broadcast channel commands (triggerEvents)
            // Therefore the CyclicUpdateManager is required, which is created and managed by the NE107Config base class itself.
            InitializeCyclicUpdate(contract);
        }

        protected override void CreateStateMachine(IArgumentGroups arguments, IDeviceAccess deviceAccess, StatusInfo statusInfo, IClock clock)
        {
            // Kept for ResetErrors, which writes outside the state machine.
            this.deviceAccess = deviceAccess;

            StateMachine = new StateMachine();
            // Every cycle starts in StartStateGDC, and all GDC states return to it after finishing
            // or failing.
            StateMachine.Initialize(new StartStateGDC(BusType, TunnelType, arguments, deviceAccess, StateMachine), new StatusInfoPayload(statusInfo), clock, PluginId);
        }

        public override async Task<OperationResult> ResetErrors(string serviceId)
        {
            var resetErrorsArgument = contract.ResetErrors;
            if (resetErrorsArgument != null)
            {
                // Writing one asks the device to reset its errors.
                resetErrorsArgument.Value = 1;

                var result = await deviceAccess.DeviceCommunication.WriteAsync(new[] { resetErrorsArgument }, serviceId);
                // The delay runs after the write whatever its result, giving the device time to
                // handle the broadcast before callers read the status again.
                if (contract.ApplyDelayForBroadcastCommand)
                {
                    await Task.Delay(broadcastDelayMilliseconds);
                }
                if (result == RequestStatus.Failure)
                {
                    // Only Failure is logged; Success and Cancelled pass back through the result
                    // without a log entry.
                    Logger.Error("NE107: Reset Errors Failed");
                }
                return new OperationResult(result);
            }

            // Without the argument nothing is written, and the call reports Failure.
            Logger.Error("NE107 contract missing Reset errors argument");
            return new OperationResult(RequestStatus.Failure);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Lib.Bus.PB;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Business.Bus.PB.States
{
    /// <summary>
    /// PB arguments for setting detailed status of the NE107 StatusInfoPayload.
    /// </summary>
    public class DetailedStatusStatePB : State
    {
        private readonly ArgumentsPB argumentsPB;

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusStatePB" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The argument groups.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public DetailedStatusStatePB(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
            this.argumentsPB = arguments as ArgumentsPB;
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            // The payload is parsed again here so the condensed or classic choice follows the
            // compression flag that StatusModeStatePB stored just before.
            var statusInfo = StatusInfoPayload.TryParse(this.ParentStateMachine.Payload);

            var arguments = new List<IArgument>
            {
                statusInfo.IsCompressionEnabled ? this.argumentsPB.MappingCondensed : this.argumentsPB.MappingClassic
            };

            // The complete status arrives either as one parameter or spread over 32 parameters;
            // exactly one of the two forms is read.
            if (this.argumentsPB.IsStatusMappedOn32Params)
            {
                arguments.AddRange(this.argumentsPB.Complete32ParamsStatus);
            }
            else
            {
                arguments.Add(this.argumentsPB.CompleteParamStatus);
            }

            // Check communication flag only if flag argument exists.
            if (this.argumentsPB.CommunicationFlag != null && !this.argumentsPB.CommunicationFlagRead)
            {
                arguments.Add(this.argumentsPB.CommunicationFlag);
            }

            this.ReadOnline(arguments.ToArray());
        }

        /// <summary>
        /// Handles the OnlineReadFailed event of the base state. Is called if reading arguments failed.
        /// </summary>
        protected override void OnOnlineReadFailed()
        {
            this.ParentStateMachine.Status = StateMachineStatus.Failure;
            this.ParentStateMachine.CurrentState = new StartStatePB(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
        }

        /// <summary>
        /// Handles the OnlineReadSucceeded event of the base state. Is called if reading the arguments succeed.
        /// </summary>
        protected override void OnOnlineReadSucceeded()
        {
            // The mapping read in Act must be picked by the same compression flag, otherwise the
            // condensed and classic values would be mixed up.
            StatusInfo statusInfo = StatusInfoPayload.TryParse(this.ParentStateMachine.Payload);

            // Reset the events as they have to be reset even if writing failed.
            statusInfo.ClearRaisedEvents();

            var statusMapping = statusInfo.IsCompressionEnabled
                ? this.argumentsPB.MappingCondensed.Value
                : this.argumentsPB.MappingClassic.Value;

            // The device mapping is converted to the GDC form first because the status model and
            // the group extraction below both work in GDC terms.
            var statusMappingGDC = ConversionPB.ConvertMapping2GDC(statusMapping);

            var isSuccessful = true;
            // If the mapping is rejected, no group status is applied and the machine ends in
            // Error.
            if (statusInfo.SetMapping(statusMappingGDC, false))
            {
                string completePackedStatus = string.Empty;
                if (this.argumentsPB.IsStatusMappedOn32Params)
                {
                    // The 32 values are packed into one string so the group extraction below can
                    // treat both layouts the same way.
                    completePackedStatus = ConversionPB.PackStatus(this.argumentsPB.Complete32ParamsStatus.Select(i => i.Value).ToArray());
                }
                else
                {
                    completePackedStatus = this.argumentsPB.CompleteParamStatus.Value;
                }

                // Read all groups because altough we only subscribed to a specific event, we want to know
                // if another one is triggered, too. 
                var groups = statusInfo.GetEventGroups(false, true);
                foreach (var group in groups)
                {
                    // Null groups are skipped rather than counted as failures.
                    if (group != null)
                    {
                        var id = group.Id;
                        var detailedStatus = ConversionPB.ExtractGDCGroupStatusFromCompleteStatus(completePackedStatus, id);
                        // One failed group marks the whole run as failed, but the remaining groups
                        // are still applied.
                        if (!statusInfo.SetGroupStatus(id, detailedStatus))
                        {
                            isSuccessful = false;
                        }
                    }
                }
            }
            else
            {
                isSuccessful = false;
            }

            // Success jumps straight to FinishStatePB, with no dependency step as in the GDC
            // machine.
            if (isSuccessful)
            {
                this.ParentStateMachine.Status = StateMachineStatus.Success;
                this.ParentStateMachine.CurrentState = new FinishStatePB(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            }
            else
            {
                this.ParentStateMachine.Status = StateMachineStatus.Failure;
                this.ParentStateMachine.CurrentState = new StartStatePB(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            }
        }
    }
}

using System;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System.Collections.Generic;
using System.Linq;

namespace NE107.Business.Bus.FF.States
{
    /// <summary>
    /// Cyclic state that reads event status, enables and category maps, then rebuilds the status
    /// set and schedules itself again.
    /// </summary>
    public class DetailedStatusStateFF : State
    {
        /// <summary>
        /// Eight zero chars fill the 32 bits before the two extended parameters so the total
        /// reaches 256 hex chars.
        /// </summary>
        private const string ExtendedReadOutputPrefix = "00000000";
        private readonly NE107ArgsFF argumentsFF;

        public DetailedStatusStateFF(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine) :
           base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
            argumentsFF = arguments as NE107ArgsFF;
        }

        public override void Act()
        {
            List<IArgument> allArguments = new List<IArgument>();
            allArguments.AddRange(argumentsFF.ExtendedActive);
            allArguments.Add(argumentsFF.CategoryMapFail);
            allArguments.Add(argumentsFF.CategoryMapOff);
            allArguments.Add(argumentsFF.CategoryMapMaint);
            allArguments.Add(argumentsFF.CategoryMapCheck);
            allArguments.AddRange(argumentsFF.ExtendedMap);
            if (argumentsFF.CommunicationFlag != null && !argumentsFF.CommunicationFlagRead)
            {
                allArguments.Add(argumentsFF.CommunicationFlag);
            }

            ReadOnline(allArguments.ToArray());
        }

        protected override void OnOnlineReadFailed()
        {
            ParentStateMachine.Status = StateMachineStatus.Failure;

            // try again
            ParentStateMachine.CurrentState = new DetailedStatusStateFF(CommunicationBus, CommunicationTunnel, Arguments, DeviceAccess, ParentStateMachine);
        }

        protected override void OnOnlineReadSucceeded()
        {
            // set statusinfo conditions
            StatusInfo ffStatusInfo = StatusInfoPayload.TryParse(ParentStateMachine.Payload);
            if (argumentsFF.CommunicationFlag != null)
            {
                argumentsFF.CommunicationFlagRead = true;
                // Condition mask is taken only from a communication flag that was actually read.
                ffStatusInfo.ConditionMask = StatusInfoPayload.CommunicationFlagToConditionMask(argumentsFF.CommunicationFlag.Value);
            }

            // get category mapping
            uint failureMap = (uint)System.Convert.ToUInt64(argumentsFF.CategoryMapFail.Value, 10);
            uint offspecMap = (uint)System.Convert.ToUInt64(argumentsFF.CategoryMapOff.Value, 10);
            uint maintenanceMap = (uint)System.Convert.ToUInt64(argumentsFF.CategoryMapMaint.Value, 10);
            uint checkMap = (uint)System.Convert.ToUInt64(argumentsFF.CategoryMapCheck.Value, 10);
            bool isSuccess = false;

            string mapping = ConversionFF.ConvertFFMapping2GDC(failureMap, checkMap, 
                                                               offspecMap, maintenanceMap, argumentsFF.IsCompressionEnabled, ffStatusInfo);
            // first set the status
            isSuccess = argumentsFF.IsCompressionEnabled ? SetStatusCompressed(ffStatusInfo) : SetStatusUncompressed(ffStatusInfo);
            // finally the configurations mappings so that nothing breaks
            isSuccess = isSuccess && !string.IsNullOrEmpty(mapping) && ffStatusInfo.SetMapping(mapping, false);


            if (isSuccess)
            {
                ParentStateMachine.Status = StateMachineStatus.Success;
                ParentStateMachine.CurrentState = new DetailedStatusStateFF(CommunicationBus, CommunicationTunnel,
                                                                            Arguments, DeviceAccess, ParentStateMachine);
            }
            else
            {
                ParentStateMachine.Status = StateMachineStatus.Failure;
                // error occurred during parsing of arguments, therefore try again
                ParentStateMachine.CurrentState = new DetailedStatusStateFF(CommunicationBus, CommunicationTunnel,
                                                                            Arguments, DeviceAccess, ParentStateMachine);
            }
        }

        // we updated the set, but not the event groups, thus a toGDCString can't be used, need to do an iteration on the event groups
        private bool SetStatusUncompressed(StatusInfo statusInfo)
        {
            bool isSuccess = true;

            // Requires at least two extended parameters, each expected as 8 hex chars so the total
            // is 256; otherwise the extraction yields empty strings.
            string statusStringEventsFirst64Bits = ExtendedReadOutputPrefix + argumentsFF.ExtendedActive[0].Value + argumentsFF.ExtendedActive[1].Value;
            string maskStringEventsFirst64Bits = ExtendedReadOutputPrefix + argumentsFF.ExtendedMap[0].Value + argumentsFF.ExtendedMap[1].Value;

            statusInfo.ClearRaisedEvents();
            // unflattened list is a list of groups, and inside that the list of events belonging to the group, sorted by event id (NOT PARAMETER INDEX!)
            // iterate making new statuses and set the enable stuff in-place using the functions
            List<EventGroup> eventGroups = statusInfo.GetEventGroups(false, true);

            foreach (var eventGroup in eventGroups)
            {
                if (eventGroup != null)
                {
                    uint groupIndex = (uint)eventGroup.Id;
                    string statusString = ConversionFF.ExtractGDCGroupStatusFromCompleteStatus(statusStringEventsFirst64Bits, groupIndex);
                    string maskString = ConversionFF.ExtractGDCGroupStatusFromCompleteStatus(maskStringEventsFirst64Bits, groupIndex);

                    if (!statusInfo.SetGroupStatus(groupIndex, statusString) ||
                        !statusInfo.SetGroupMask(groupIndex, maskString))
                    {
                        // The loop continues so every group is still reset and updated.
                        isSuccess = false;  // cannot return false here, has to loop over all to zero things
                    }
                }
            }

            return isSuccess;
        }

        // we updated the set, but not the event groups, thus a toGDCString can't be used, need to do an iteration on the event groups
        private bool SetStatusCompressed(StatusInfo statusInfo)
        {
            // get edent events enables and states
            uint[] extendedEnables = System.Array.ConvertAll(argumentsFF.ExtendedActive, arg => Convert.ToUInt32(arg.Value, 10));
            uint[] extendedMasks = System.Array.ConvertAll(argumentsFF.ExtendedMap, arg => Convert.ToUInt32(arg.Value, 10));

            // iterate making new statuses for each event and raised status and enabled status. SHOULD NOT USE raise or enable function for each event or will mess up the set, so iterate on get event groups from set and disect the GDC string using groups
            List<EventGroup> eventGroups = statusInfo.GetEventGroups(false, true);
            foreach (var eventGroup in eventGroups)
            {
                if (eventGroup != null)
                {
                    try
                    {
                        uint groupId = (uint)eventGroup.Id;

                        // get all compressed event events
                        List<Event> events = (List<Event>)eventGroup.GetAllEvents(true);
                        foreach (var evt in events)
                        {
                            try
                            {
                                // A 0-based index or an out-of-range bit throws here and is logged
                                // per event, leaving that event as it was.
                                uint parameterEnables = extendedEnables[evt.ExtendedParameterIndex - 1];
                                uint parameterMasks = extendedMasks[evt.ExtendedParameterIndex - 1];
                                uint bitMask = (uint)(1 << evt.ExtendedBitIndex);
                                bool eventRaised = (parameterEnables & bitMask) != 0;
                                bool eventEnabled = (parameterMasks & bitMask) != 0;
                                evt.Raised = eventRaised;
                                evt.Enabled = eventEnabled;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }               
            }
            // Always reports success; per-event errors are only logged.
            return true; // cannot return false here, has to loop over all to zero things
        }
        
    }
}

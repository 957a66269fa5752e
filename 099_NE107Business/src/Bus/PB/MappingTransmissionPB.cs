/*
 * Moves the Profibus NE107 mapping between device arguments, the StatusInfo payload and the
 * device. ReadFromDevice requests the active mapping argument, the communication flag until it has
 * been read once, and the filter states; the base read callback then raises Read, and
 * MappingConfigPB answers by calling WriteMappingToPayload, which converts the arguments into
 * StatusInfo through ConversionPB. WriteMappingToArguments works the other way, rebuilding the
 * mapping, per-group status and filter masks from StatusInfo and raising Changed. WriteToDevice
 * sends the mapping and filter states and raises Writing, followed by Written or WriteError from
 * the write callback. Every method casts args to ArgumentsPB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Business.Mapping;
using NE107.Lib.Bus.PB;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;


namespace NE107.Business.Bus.PB
{
    /// <summary>
    /// Class to manage Mapping for Profibus.
    /// </summary>
    public class MappingTransmissionPB : MappingTransmission
    {
        /// <summary>
        /// Id of the transaction to the devive.
        /// </summary>
        private const string TransactionId = "NE107_Mapping";

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <param name="communicationBus">communication bus.</param>
        /// <param name="pluginId">identification of instance.</param>
        /// <param name="initializedSet">InitializedSet of Statusreference.</param>
        /// <param name="args">Args.</param>
        /// <param name="deviceAccess">DeviceAccess.</param>
        public override void Initialize(BusType communicationBus, string pluginId, StatusInfo initializedSet, IArgumentGroups args, IDeviceAccess deviceAccess)
        {
            // The base stores only CommunicationBus, so the fields used by the requests are set
            // here.
            base.Initialize(communicationBus, pluginId, initializedSet, args, deviceAccess);
            this.pluginId = pluginId;
            this.deviceAccess = deviceAccess;
            // Args must be an ArgumentsPB, because every later method casts this field to that
            // type.
            this.args = args as NE107Args;

            this.RememberDeviceMapping();
        }

        #region Device Request

        /// <summary>
        /// request failed.
        /// </summary>
        private void OnWriteRequestFailed()
        {
            this.OnMappingStateChanged(MappingState.WriteError);
        }

        /// <summary>
        /// request read succeesfull.
        /// </summary>
        /// <param name="transactionId">transactionId.</param>
        private void OnWriteRequestSucceeded(string transactionId)
        {
            // RegularWriteRequestCompleted always passes TransactionId, so writes started by
            // WriteToDevice get past this check.
            if (transactionId != TransactionId)
            {
                return;
            }

            // The mapping just written is recorded as the device mapping before Written is
            // reported.
            this.RememberDeviceMapping();
            this.OnMappingStateChanged(MappingState.Written);
        }

        #endregion
                  
        /// <summary>
        /// Gets the param filter state argument by index.
        /// </summary>
        /// <param name="argsPB">Arguments.</param>
        /// <param name="index">Index to look for.</param>
        /// <returns>the found argument or null.</returns>
        private static IArgument GetParamFilterState(ArgumentsPB argsPB, int index)
        {
            // Returns null when there are no filter states or the index lies past the end; with 8
            // entries, index 8 gives null and the caller skips that group's filter update.
            IArgument result = null;
            if ((argsPB.ParamFilterState != null) &&
                (argsPB.ParamFilterState.Length > index))
            {
                result = argsPB.ParamFilterState[index];
            }

            return result;
        }

        /// <summary>
        /// Writes the mapping as part of the statusinfo.
        /// </summary>
        /// <param name="infoSet">SetInfo as object.</param>
        public override void WriteMappingToPayload(StatusInfo infoSet)
        {
            ArgumentsPB argsPB = (ArgumentsPB)this.args;

           // GetDiagStatusLink returns MappingClassic when StatusMode is 0 and MappingCondensed
           // otherwise.
           string mapping = argsPB.GetDiagStatusLink();
            string[] paramFilterStates = null;
            object completeStatus = null;

            // Stays null when no filter-state arguments exist, which is the case for arguments
            // built by NE107ConfigPB.
            if (argsPB.ParamFilterState != null)
            {
                paramFilterStates = argsPB.ParamFilterState.Select(itm => itm.Value).ToArray();
            }

            // Typed as object so it can carry either the 32-element array or the single argument;
            // ConversionPB.Mapping2InfoSet receives whichever one applies.
            if (argsPB.IsStatusMappedOn32Params)
            {
                completeStatus = argsPB.Complete32ParamsStatus;
            }
            else
            {
                completeStatus = argsPB.CompleteParamStatus;
            }

            ConversionPB.Mapping2InfoSet(mapping, completeStatus, paramFilterStates, ref infoSet);

            // The base then sets ConditionMask from the communication flag and marks the flag as
            // read, which drops it from later reads.
            base.WriteMappingToPayload(infoSet);
        }

        /// <summary>
        /// Writes the mapping to argument.
        /// </summary>
        /// <param name="infoSet">StatusinWork.</param>
        public override void WriteMappingToArguments(StatusInfo infoSet)
        {          
            ArgumentsPB argsPB = (ArgumentsPB)this.args;

            // The StatusInfo mapping is converted to the Profibus form, with the current device
            // link string passed as the second input.
            string mapping = ConversionPB.ConvertGDCMapping2Profibus(infoSet.GetMapping(false), argsPB.GetDiagStatusLink());

            // Both variants receive the same value, so Mapping returns it whichever StatusMode is
            // active.
            argsPB.MappingClassic.Value = mapping;
            argsPB.MappingCondensed.Value = mapping;

            string diagStatus = string.Empty;

            // DiagStatus is one working string: packed from the 32 parameter values, or taken
            // directly from the single parameter.
            if (argsPB.IsStatusMappedOn32Params)
            {
                string[] detailedStatus32Params = argsPB.Complete32ParamsStatus.Select(itm => itm.Value).ToArray(); 
                diagStatus = ConversionPB.PackStatus(detailedStatus32Params);
            }
            else
            {
                diagStatus = argsPB.CompleteParamStatus.Value;
            }

            // Event Groups possible
            List<EventGroup> gdcGroups = infoSet.GetEventGroups(false, true);
            // For each group, its status is cut out of diagStatus, masked by StatusInfo and
            // spliced back in, so every change builds on the previous one; null groups are
            // skipped.
            foreach (EventGroup gdcGroup in gdcGroups)
            {
                if (gdcGroup != null)
                {
                    ulong gdcGroupId = gdcGroup.Id;

                    string groupStatus = ConversionPB.ExtractGDCGroupStatusFromCompleteStatus(diagStatus, gdcGroupId);

                    groupStatus = infoSet.UpdateGroupMask(gdcGroupId, groupStatus);

                    diagStatus = ConversionPB.ModifyGDCGroupStatusInCompleteStatus(diagStatus, gdcGroupId, groupStatus);

                    // The group id also serves as the index into ParamFilterState.
                    IArgument filterState = GetParamFilterState(argsPB, (int)gdcGroupId);

                    if (filterState != null)
                    {
                        // UInt32: AllGroupEvents are marked not-maskable
                        uint fState = uint.MaxValue;
                        // Each unchecked event clears its own bit. For example, a mask string "4"
                        // parsed as hex turns FFFFFFFF into FFFFFFFB.
                        foreach (Lib.Payload.Components.Event evt in gdcGroup.GetAllEvents(true))
                        {
                            if (evt.IsChecked == false)
                            {
                                uint eventMask = Convert.ToUInt32(ConversionPB.Get32BitMapping((int)evt.Id), 16);

                                // Delete 1 bit on the exact place (of event-active flag)
                                fState = fState & (~eventMask);
                            }
                        }

                        // Stored as uppercase hex without leading zeros; when every event is
                        // checked, the value stays FFFFFFFF.
                        filterState.Value = fState.ToString("X");
                    }
                }
            }

            if (argsPB.IsStatusMappedOn32Params)
            {
                // The unpacked values are written back only when exactly 32 parameter arguments
                // exist.
                if ((argsPB.Complete32ParamsStatus != null) &&
                     (argsPB.Complete32ParamsStatus.Length == 32))
                {
                    string[] detailedStatus32Params = ConversionPB.UnpackStatus(diagStatus);

                    for (int i = 0; i < detailedStatus32Params.Length; i++)
                    {
                        argsPB.Complete32ParamsStatus[i].Value = detailedStatus32Params[i];
                    }
                }
            }
            else
            {
                // The single parameter is stored in upper case.
                argsPB.CompleteParamStatus.Value = diagStatus.ToUpper();
            }

            // Changed is raised once the arguments are updated; nothing has been sent to the
            // device yet.
            this.OnMappingStateChanged(MappingState.Changed);
        }

         /// <summary>
        /// Request to write to device.
        /// </summary>
        public override void WriteToDevice()
        {
            ArgumentsPB argsPB = (ArgumentsPB)this.args;

            // Mapping sends only the variant selected by StatusMode, followed by any filter
            // states.
            List<IArgument> writeArguments = new List<IArgument>(new IArgument[] { argsPB.Mapping });
            if (argsPB.ParamFilterState != null)
            {
                writeArguments.AddRange(argsPB.ParamFilterState);
            }

            this.deviceAccess.DeviceCommunication.WriteAsync(writeArguments.ToArray(), this.RegularWriteRequestCompleted);
            // Writing is raised after WriteAsync returns; the outcome arrives through
            // RegularWriteRequestCompleted.
            this.OnMappingStateChanged(MappingState.Writing);
        }

        #region Communication

        /// <summary>
        /// request read succeesfull.
        /// </summary>
        /// <param name="writeResults">result of write status.</param>
        /// <param name="writeStatus">status of write.</param>
        private void RegularWriteRequestCompleted(IEnumerable<ArgumentResult> writeResults, RequestStatus writeStatus)
        {
            // Any status other than Success counts as a failure; the results for individual
            // arguments are not inspected.
            if (writeStatus == RequestStatus.Success)
            {
                this.OnWriteRequestSucceeded(TransactionId);
            }
            else
            {
                this.OnWriteRequestFailed();
            }
        }

        #endregion
    
        /// <summary>
        /// Read from device explicitly.
        /// </summary>
        public override void ReadFromDevice()
        {
            ArgumentsPB argsPB = (ArgumentsPB)this.args;

            // This list collects the arguments to read.
            List<IArgument> writeArguments = new List<IArgument>(new IArgument[] { argsPB.Mapping });
            // The communication flag is requested only until WriteMappingToPayload has marked it
            // read.
            if (argsPB.CommunicationFlag != null && !argsPB.CommunicationFlagRead)
            {
                writeArguments.Add(argsPB.CommunicationFlag);
            }

            if (argsPB.ParamFilterState != null)
            {
                writeArguments.AddRange(argsPB.ParamFilterState);
            }

            // ReadRequest keeps this list so the base callback can match each result to its
            // argument by CommunicationId.
            this.ReadRequest(writeArguments.ToArray());
            this.OnMappingStateChanged(MappingState.Reading);
        }
    }
}

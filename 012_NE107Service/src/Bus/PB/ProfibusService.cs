namespace NE107.Service.Bus.PB
{
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using NE107.Lib.Bus.PB;
    using NE107.Lib.Payload;
    using NE107.Lib.Payload.Components;
    using NE107.Service.Contract;
    using NE107.Service.Contract.Bus.PB;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Profibus implementation of base NE107 communication capabilities.
    /// </summary>
    internal class ProfibusService : NE107ServiceBase
    {
        /// <summary>
        /// Profibus specific service contract.
        /// </summary>
        private new readonly IProfibusNE107ServiceContract Contract;

        /// <summary>
        /// Instance of the <see cref="ProfibusService" /> class.
        /// </summary>
        /// <param name="context">Context to act within.</param>
        /// <param name="functionality">Functionality this instance serves.</param>
        public ProfibusService(IContext context, ServiceFunctionality functionality = default) : base(context, functionality)
        {
            // This is null when the base contract is not a Profibus contract.
            Contract = base.Contract as IProfibusNE107ServiceContract;
        }

        /// <summary>
        /// Property that checks if status has 32 parameters.
        /// Returns true if the status has 32 parameters.
        /// Returns false if the status has 1 parameter.
        /// Throws a Exception if status has neither 1 nor 32 parameters.
        /// </summary>
        private bool Has32Parameters =>
            Contract is IProfibusNE107Status32Params ? true :
            Contract is IProfibusNE107StatusOneParam ? false : throw new Exception("Status has neither 1 nor 32 parameters.");

        /// <summary>
        /// Converts the communication flag into its condition mask bit.
        /// </summary>
        /// <param name="communicationFlag">Communication flag as read from the device.</param>
        /// <returns>The condition mask, or 0 if the flag is out of range.</returns>
        private int GetConditionMask(int communicationFlag)
        {
            // Flags 1 to 7 become a single bit, 1 shifted left by (flag - 1), so flag 3 gives 4
            // and flag 7 gives 64. Any other flag, including 0 or a negative value, gives no mask
            // bit.
            if (communicationFlag == 1) return 1;
            else if (communicationFlag == 2) return 2;
            else if (communicationFlag == 3) return 4;
            else if (communicationFlag == 4) return 8;
            else if (communicationFlag == 5) return 16;
            else if (communicationFlag == 6) return 32;
            else if (communicationFlag == 7) return 64;
            else return 0;
        }

        /// <summary>
        /// Gets the mapping of the status, based on the feature flag.
        /// </summary>
        /// <param name="bCondensed">If features flag is enabled.</param>
        /// <returns>The status mapping argument.</returns>
        private IArgument GetMapping(bool bCondensed) =>
            bCondensed ? Contract.StatusMappingCondensed : Contract.StatusMappingClassic;

        /// <summary>
        /// Gets the arguments of the detailed group status to transmit and store.
        /// </summary>
        /// <returns>Detailed group status arguments.</returns>
        private IEnumerable<IArgument> GetDetailedGroupStatus() =>
            Has32Parameters ?
                ((IProfibusNE107Status32Params)Contract).Detailed32GroupStatus :
                new[] { ((IProfibusNE107StatusOneParam)Contract).DetailedGroupStatus };

        /// <summary>
        /// Retrieves the status of every single event and packs it into a single string.
        /// </summary>
        /// <returns>All event status packed into a single string.</returns>
        private string GetDetailedGroupStatusCVS() =>
            Has32Parameters ?
                ConversionPB.PackStatus(((IProfibusNE107Status32Params)Contract).Detailed32GroupStatus.Select(i => i.Value).ToArray()) :
                ((IProfibusNE107StatusOneParam)Contract).DetailedGroupStatus.Value;

        /// <inheritdoc/>
        public override async Task<OperationResult<StatusInfo>> ReadStatusData()
        {
            RequestStatus requestResult = RequestStatus.Failure;

            StatusInfo retVal = GetContractData();

            List<IArgument> args = new List<IArgument>();

            //Read Status Raw
            args.Add(Contract.StatusType);

            //masking
            if (Contract.CommunicationFlag is not null && !isBusy)
            {
                args.Add(Contract.CommunicationFlag);
            }

            // The first request fetches the status type on its own, because it decides which
            // mapping argument the second request must read.
            requestResult = await DeviceCommunication.ReadAsync(
                args,
                -1,
                Id,
                ActiveTransactionIds);

            if (requestResult != RequestStatus.Success)
            {
                return OperationResult.Failure<StatusInfo>();
            }

            // A non-zero status type selects the condensed mapping, and zero selects the classic
            // one.
            retVal.IsCompressionEnabled = Contract.StatusType.Value != 0;
            if (Contract.CommunicationFlag is not null)
            {
                // After this, later reads skip requesting the communication flag and use the value
                // already held in the argument.
                isBusy = true;
                retVal.ConditionMask = GetConditionMask(Contract.CommunicationFlag.Value);
            }

            args = new List<IArgument>();

            //Read the raw Status OR status group1 and statusgroup 2, depending on StatusType feature flag
            args.Add(GetMapping(retVal.IsCompressionEnabled));

            //read the raw detail status or detail status group 1 and detail status group 2
            args.AddRange(GetDetailedGroupStatus());

            requestResult = await DeviceCommunication.ReadAsync(
                args,
                -1,
                Id,
                ActiveTransactionIds);

            if (requestResult != RequestStatus.Success)
            {
                return OperationResult.Failure<StatusInfo>();
            }

            string rawStatus = GetMapping(retVal.IsCompressionEnabled).Value;
            string gdcMapping = ConversionPB.ConvertMapping2GDC(rawStatus);

            // If the mapping is rejected, the result is still a success, but it has no group
            // statuses.
            if (!retVal.SetMapping(gdcMapping, false))
            {
                return OperationResult.Success<StatusInfo>(retVal);
            }

            // This is one packed string, built from 32 parameters or taken from the single
            // parameter.
            string completeEventStatus = GetDetailedGroupStatusCVS();

            //extact the response data from each EventGroup
            foreach (EventGroup eventGroup in retVal.GetEventGroups(false, true))
            {
                if (eventGroup is null) continue;
                ulong eventGroupMask = eventGroup.Id;
                // The group id serves as the mask that picks this group's part out of the packed
                // status.
                string eventGroupStatus = ConversionPB.ExtractGDCGroupStatusFromCompleteStatus(completeEventStatus, eventGroupMask);

                // One rejected group fails the whole read, even though earlier groups were already
                // set.
                if (!retVal.SetGroupStatus(eventGroupMask, eventGroupStatus))
                {
                    return OperationResult.Failure<StatusInfo>();
                }
            }

            return OperationResult.Success<StatusInfo>(retVal);
        }

        /// <summary>
        /// Gets the status mapping argument selected by the status type currently stored on the device.
        /// </summary>
        private IArgument CurrentMapping =>
            Contract.StatusType.Value != 0 ? Contract.StatusMappingCondensed : Contract.StatusMappingClassic;

        /// <summary>
        /// Retrieves the filtered group of an event group and sets its filter mask from the unchecked events.
        /// </summary>
        /// <param name="eventGroup">Event group to build the filter for.</param>
        /// <returns>Filtered group argument with updated value, or null if the device has none.</returns>
        private IArgument PrepareFilteredGroup(EventGroup eventGroup)
        {
            // The group id is used as an index into the filtered groups. It gives null when the
            // device has no filter array or the index is past its end.
            IArgument? retVal = GetFilteredGroup((int)eventGroup.Id);
            if (retVal is not null)
            {
                // Every bit starts set, so only unchecked events end up cleared in the filter.
                uint mask = uint.MaxValue;
                foreach (var singleEvent in eventGroup.GetAllEvents(true, false))
                {
                    if (!singleEvent.IsChecked)
                    {
                        // The event mapping is a hexadecimal string parsed into one bit, which is
                        // cleared from the mask. An event bit of 0x4 turns 0xFFFFFFFF into
                        // 0xFFFFFFFB.
                        uint eventBit = Convert.ToUInt32(ConversionPB.Get32BitMapping((int)singleEvent.Id), 16);
                        mask &= ~eventBit;
                    }
                }

                retVal.Value = mask.ToString(ResourceStrings.LookupString(12214));
            }

            return retVal;
        }

        /// <summary>
        /// Retrieves a single filtered group.
        /// </summary>
        /// <param name="index">Select the filtered group by its id.</param>
        /// <returns>Status argument as provided from the device</returns>
        private IArgument GetFilteredGroup(int index)
        {
            IArgument? retVal = null;
            if (Contract.FilteredGroupStatus is not null)
            {
                if (Contract.FilteredGroupStatus.Length > index)
                {
                    retVal = Contract.FilteredGroupStatus[index];
                }
            }

            return retVal;
        }

        /// <inheritdoc/>
        public override async Task<OperationResult> SaveMapping(StatusInfo status)
        {
            List<IArgument> args = new List<IArgument>();
            // The mapping is chosen by the status type held from the last read, not by the mapping
            // the caller passes in.
            args.Add(CurrentMapping);

            // The current device value is passed in as the base for the conversion.
            var profibusMapping = ConversionPB.ConvertGDCMapping2Profibus(status.GetMapping(false), CurrentMapping.Value);
            // The argument in the list is this same object, so assigning here changes what is
            // written.
            CurrentMapping.Value = profibusMapping;

            // Save filtered events
            foreach (var eventGroup in status.GetEventGroups(false, true))
            {
                if (eventGroup is null) continue;
                IArgument? argGroupStatus = PrepareFilteredGroup(eventGroup);
                if (argGroupStatus is not null)
                {
                    // Groups without a filter argument on the device are left out of the write.
                    args.Add(argGroupStatus);
                }
            }

            // The mapping and all filters are sent in one write request.
            RequestStatus requestResult = await DeviceCommunication.WriteAsync(
                args,
                Id,
                ActiveTransactionIds);

            return new OperationResult(requestResult);
        }

        /// <inheritdoc/>
        public override Task<OperationResult> ResetErrors()
        {
            throw new NotImplementedException();
        }
    }
}

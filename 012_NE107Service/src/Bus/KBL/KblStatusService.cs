/*
 * Reads and writes the NE107 status of a KBL bus device through a KBL-specific service contract.
 * ReadStatusData reads the status signal, the status bit field, the optional communication flag
 * and the mapping parameters in one request. It then marks events raised from the bit field and
 * loads each group's category mask from its mapping parameter. GetDeviceRasidedCategory picks the
 * category from the status signal, and SaveMapping writes group masks back as mapping parameters.
 */
namespace NE107.Service.Bus.KBL
{
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using NE107.Lib.Payload;
    using NE107.Lib.Payload.Components;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    internal class KblStatusService : NE107ServiceBase
    {
        private readonly NE107.Service.Contract.Bus.KBL.IKBLNE107ServiceContract kblContract;
        /// <summary>
        /// The 'as' cast leaves kblContract null when the base contract is not the KBL contract,
        /// and the members below dereference it without a check.
        /// </summary>
        public KblStatusService(IContext context, HMI.Core.ServiceFunctionality functionality = default) : base(context, functionality)
        {
            this.kblContract = this.Contract as NE107.Service.Contract.Bus.KBL.IKBLNE107ServiceContract;
        }

        protected override StatusInfo GetContractData()
        {
            var statusInfo = base.GetContractData();
            statusInfo.hasMappingCapabilities = false;
            return statusInfo;
        }

        /// <summary>
        /// Returns the first category whose mask shares any bit with the status signal. For
        /// example, a signal of 0b0100 with masks 0b0011 and 0b0110 selects the second. Returns
        /// null when no mask overlaps or when categories is null.
        /// </summary>
        protected override NE107.Lib.Payload.Components.Category GetDeviceRasidedCategory(IEnumerable<Category> categories)
        {
            ulong statusMask = (ulong)this.kblContract.StatusSignal.Value;
            return categories?.FirstOrDefault(category => (category.Mask & statusMask) != 0);
        }

        private void ApplyMappingParameters(StatusInfo statusInfo)
        {
            foreach (var group in statusInfo.GetUnsortedEventGroups(true))
            {
                if (group.MappingFixed)
                    continue;

                var mappingParam = this.kblContract.GetMappingParamByGroupId((int)group.Id);
                if (mappingParam == null)
                    continue;

                // When parsing fails, TryParse sets mask to 0, so the group's CategoryMask is
                // cleared rather than left unchanged.
                long.TryParse(mappingParam.Value, out long mask);
                group.CategoryMask = (ulong)mask;
            }
        }

        private void ApplyRaisedEvents(StatusInfo statusInfo, List<Tuple<int, bool>> bits)
        {
            List<Event> events = new List<Event>();
            // Only events with a non-zero ConditionMask can be raised.
            foreach (var group in statusInfo.GetUnsortedEventGroups(false))
                events.AddRange(group.GetAllEvents(true, false).Where(evt => evt.ConditionMask != 0));

            // Bit indexes are matched to event Ids, and the first event with that Id wins. Clear
            // bits are skipped, so this never resets Raised.
            foreach (var bit in bits)
            {
                if (!bit.Item2)
                    continue;

                var matchingEvent = events.FirstOrDefault(evt => evt.Id == (ulong)bit.Item1);
                if (matchingEvent != null)
                    matchingEvent.Raised = true;
            }
        }

        private List<Tuple<int, bool>> ParseStatusBits(string hex)
        {
            byte[] bytes = this.HexToBytes(hex);
            // BitArray counts from the least significant bit of the first byte, so "0180" sets
            // bits 0 and 15.
            BitArray bitArray = new BitArray(bytes);
            List<Tuple<int, bool>> bits = new List<Tuple<int, bool>>();
            for (int index = 0; index < bitArray.Length; index++)
                bits.Add(new Tuple<int, bool>(index, bitArray[index]));

            return bits;
        }

        private byte[] HexToBytes(string hex)
        {
            // An odd number of characters cannot form whole bytes; each pair is parsed as base-16,
            // so "0A" gives 10.
            if ((hex.Length % 2) > 0)
                throw new ArgumentException(ResourceStrings.LookupString(12208));

            byte[] bytes = new byte[hex.Length / 2];
            for (int index = 0; index < bytes.Length; index++)
                bytes[index] = Convert.ToByte(hex.Substring(index * 2, 2), 16);

            return bytes;
        }

        public override async Task<OperationResult<StatusInfo>> ReadStatusData()
        {
            StatusInfo statusInfo = this.GetContractData();
            List<IArgument> arguments = new List<IArgument>();
            arguments.Add(this.kblContract.StatusSignal);
            arguments.Add(this.kblContract.StatusBitFiled);

            // The communication flag is read only while the service is not busy.
            if (base.Contract.CommunicationFlag != null && !this.isBusy)
                arguments.Add(base.Contract.CommunicationFlag);

            if (this.kblContract.Mapping != null && this.kblContract.Mapping.Count() > 0)
                arguments.AddRange(this.kblContract.Mapping);

            RequestStatus status = await this.DeviceCommunication.ReadAsync(arguments, -1, this.Id, this.ActiveTransactionIds, false);
            // The bit field and mapping values come from this read, so they are applied only after
            // it succeeds.
            if (status != RequestStatus.Success)
                return OperationResult.Failure((StatusInfo)null);

            this.ApplyRaisedEvents(statusInfo, this.ParseStatusBits(this.kblContract.StatusBitFiled.Value));
            this.ApplyMappingParameters(statusInfo);

            return OperationResult.Success<StatusInfo>(statusInfo);
        }

        public override Task<OperationResult> ResetErrors()
        {
            throw new NotImplementedException();
        }

        public override async Task<OperationResult> SaveMapping(StatusInfo statusInfo)
        {
            var arguments = new List<IArgument>();
            foreach (var group in statusInfo.GetEventGroups(false, true))
            {
                if (group.MappingFixed)
                    continue;

                var mappingParam = this.kblContract.GetMappingParamByGroupId((int)group.Id);
                if (mappingParam == null)
                    continue;

                // The mask is stored as a decimal string, the same form that
                // ApplyMappingParameters parses on read.
                mappingParam.Value = group.CategoryMask.ToString();
                arguments.Add(mappingParam);
            }

            // Throws when there is nothing to write, which happens when every group is fixed or
            // has no mapping parameter.
            if (arguments.Count <= 0)
                throw new InvalidOperationException(ResourceStrings.LookupString(12179));

            RequestStatus status = await this.DeviceCommunication.WriteAsync(arguments, this.Id, this.ActiveTransactionIds, false);
            if (status != RequestStatus.Success)
                return OperationResult.Failure(status);

            return OperationResult.Success(status);
        }
    }
}

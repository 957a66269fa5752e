/*
 * Reads and writes NE107 status data for a Profibus device through its service contract.
 * ReadStatusData first reads the status type, which picks the condensed or classic mapping. It
 * then reads that mapping with the detailed group status, converts the mapping to GDC form and
 * fills in each event group's status. SaveMapping works the other way: it converts the GDC mapping
 * back into the active mapping argument and writes it together with one filtered status per group.
 * The communication flag is read only while isRunning is false, and a successful read that has a
 * flag sets isRunning.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using NE107.Lib;
using NE107.Lib.Bus.PB;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Service.Bus.KBL;
using NE107.Service.Contract;
using NE107.Service.Contract.Bus.PB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NE107.Service.Bus.PB
{
	internal class ProfibusStatusService : StatusServiceBase
	{
		#region Constructor
		private readonly IProfibusNE107ServiceContract pbContract;

		public ProfibusStatusService(IContext context, ServiceFunctionality functionality = default) : base(context, functionality)
		{
			this.pbContract = Contract as IProfibusNE107ServiceContract;
		}
		#endregion

		#region Private method
		/// <summary>
		/// The contract must implement one of the two status layouts; any other layout throws, so
		/// every member that uses this property fails the same way.
		/// </summary>
		private bool IsStatus32Params => pbContract is IProfibusNE107Status32Params ? true : pbContract is IProfibusNE107StatusOneParam ? false : throw new Exception("[NE107] [PB] Invalid structure.");

		private int GetConditionMask(int communicationFlag)
		{
			// Turns flag 1 to 7 into a single bit, 1 shifted left by flag minus 1. For example,
			// flag 3 gives 4 and flag 7 gives 64. Any other value gives 0.
			int mask = communicationFlag switch
			{
				1 => 1,
				2 => 2,
				3 => 4,
				4 => 8,
				5 => 16,
				6 => 32,
				7 => 64,
				_ => 0
			};
			return mask;
		}

		private IArgument GetStatusMapping(bool condensed)
		{
			return condensed ? pbContract.StatusMappingCondensed : pbContract.StatusMappingClassic;
		}

		private IEnumerable<IArgument> GetDetailedGroupStatusArguments()
		{
			// Wraps the single parameter in a one-element array, so callers can read both layouts
			// the same way.
			return IsStatus32Params ? ((IProfibusNE107Status32Params)pbContract).Detailed32GroupStatus : new IArgument[]{((IProfibusNE107StatusOneParam)pbContract).DetailedGroupStatus};
		}

		private string GetDetailedGroupStatus()
		{
			// Packs the 32 values into one string, so both layouts give the same kind of input to
			// ExtractGDCGroupStatusFromCompleteStatus.
			return IsStatus32Params ? ConversionPB.PackStatus(((IProfibusNE107Status32Params)pbContract).Detailed32GroupStatus.Select(argument => argument.Value).ToArray()) : ((IProfibusNE107StatusOneParam)pbContract).DetailedGroupStatus.Value;
		}

		public override async Task<OperationResult<StatusInfo>> ReadStatusData()
		{
			StatusInfo statusInfo = GetContractData();
			List<IArgument> stateArguments = new List<IArgument>();
			stateArguments.Add(pbContract.StatusType);
			if (((INE107ServiceContract)pbContract).CommunicationFlag != null && !isRunning)
				stateArguments.Add(((INE107ServiceContract)pbContract).CommunicationFlag);

			// The status type has to be read before the second read, because its value decides
			// which mapping argument is fetched.
			RequestStatus stateResult = await DeviceCommunication.ReadAsync(stateArguments, -1, Id, ActiveTransactionIds, false);
			if (stateResult != RequestStatus.Success)
				return OperationResult.Failure<StatusInfo>(null);

			statusInfo.IsCompressionEnabled = pbContract.StatusType.Value != 0;
			if (((INE107ServiceContract)pbContract).CommunicationFlag != null)
			{
				isRunning = true;
				statusInfo.ConditionMask = this.GetConditionMask(((INE107ServiceContract)pbContract).CommunicationFlag.Value);
			}

			List<IArgument> componentArguments = new List<IArgument>();

			componentArguments.AddRange(GetDetailedGroupStatusArguments());
			componentArguments.Add(GetStatusMapping(statusInfo.IsCompressionEnabled));

			RequestStatus componentResult = await DeviceCommunication.ReadAsync(componentArguments, -1, Id, ActiveTransactionIds, false);
			if (componentResult != RequestStatus.Success)
				return OperationResult.Failure<StatusInfo>(null);

			string mapping = GetStatusMapping(statusInfo.IsCompressionEnabled).Value;
			string gdcMapping = ConversionPB.ConvertMapping2GDC(mapping);
			// If SetMapping rejects the mapping, group statuses are not filled in, but the method
			// still returns success.
			if (statusInfo.SetMapping(gdcMapping, false))
			{
				string detailedStatus = GetDetailedGroupStatus();
				List<EventGroup> eventGroups = statusInfo.GetEventGroups(false, true);
				foreach (EventGroup eventGroup in eventGroups)
				{
					if (eventGroup == null)
						continue;
					ulong groupId = eventGroup.Id;
					string groupStatus = ConversionPB.ExtractGDCGroupStatusFromCompleteStatus(detailedStatus, groupId);
					// If any group rejects its status, the whole read fails.
					if (!statusInfo.SetGroupStatus(groupId, groupStatus))
						return OperationResult.Failure<StatusInfo>(null);
				}
			}

			return OperationResult.Success(statusInfo);
		}

		private IArgument ActiveStatusMapping => pbContract.StatusType.Value != 0 ? pbContract.StatusMappingCondensed : pbContract.StatusMappingClassic;

		private IArgument BuildFilteredGroupStatus(EventGroup eventGroup)
		{
			// The group id is used as an index into FilteredGroupStatus. A group whose index is
			// past the end of that array has no filtered status to write.
			IArgument filteredStatus = GetFilteredGroupStatus((int)eventGroup.Id);
			if (filteredStatus == null)
				return null;

			// Starts with all bits set and clears the bits of each checked event. For example, if
			// the only checked event maps to hex "1", the mask becomes FFFFFFFE and is written as
			// "fffffffe".
			uint mask = uint.MaxValue;
			foreach (Event groupEvent in eventGroup.GetAllEvents(true, false))
			{
				if (groupEvent.IsChecked)
				{
					uint eventBits = Convert.ToUInt32(ConversionPB.Get32BitMapping((int)groupEvent.Id), 16);
					mask &= ~eventBits;
				}
			}
			filteredStatus.Value = Convert.ToString(mask, 16);

			return filteredStatus;
		}

		private IArgument GetFilteredGroupStatus(int groupIndex)
		{
			IArgument result = null;
			IArgument[] filteredGroupStatus = pbContract.FilteredGroupStatus;
			if (filteredGroupStatus != null && pbContract.FilteredGroupStatus.Length > groupIndex)
				result = pbContract.FilteredGroupStatus[groupIndex];

			return result;
		}

		public override async Task<OperationResult> SaveMapping(StatusInfo statusInfo)
		{
			List<IArgument> arguments = new List<IArgument>();
			// The current mapping value is passed into the conversion before it is overwritten
			// below.
			string profibusMapping = ConversionPB.ConvertGDCMapping2Profibus(statusInfo.GetMapping(false), ActiveStatusMapping.Value);

			// The list holds this same argument object, so the write sends the new value assigned
			// on the next line.
			arguments.Add(ActiveStatusMapping);

			ActiveStatusMapping.Value = profibusMapping;

			foreach (EventGroup eventGroup in statusInfo.GetEventGroups(false, true))
			{
				if (eventGroup == null)
					continue;

				IArgument filteredStatus = BuildFilteredGroupStatus(eventGroup);
				if (filteredStatus != null)
					arguments.Add(filteredStatus);
			}

			RequestStatus status = await DeviceCommunication.WriteAsync(arguments, Id, ActiveTransactionIds, false);
			return new OperationResult(status);
		}
		#endregion

	}
}

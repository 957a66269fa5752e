/*
 * Reads a device's status over the KBL bus and writes event-group category mappings back to it.
 * ReadStatusData builds one read request from the status bit field, the status signal, an optional
 * communication flag and any mapping parameters. After a successful read it turns the hex bit
 * field into indexed bits, flags events whose Id matches a set bit, and overlays stored category
 * masks onto groups whose mapping is not fixed. SaveMapping does the reverse: it stores each
 * non-fixed group's mask into its mapping parameter and writes those parameters. Every method
 * reaches the device through kblContract.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.ExceptionDescription;
using HMI.Core.Utils;
using NE107.Lib;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Service.Contract;
using NE107.Service.Contract.Bus.KBL;
using NE107.Service.API.Bus.KBL;

namespace NE107.Service.Bus.KBL
{
  class KblStatusService : StatusServiceBase
  {
    private readonly IKBLNE107ServiceContract kblContract;

    public KblStatusService(IContext context, ServiceFunctionality functionality = ServiceFunctionality.None)
      : base(context, functionality)
    {
      // The base Contract viewed as the KBL contract; `as` gives null if it is another type.
      kblContract = Contract as IKBLNE107ServiceContract;
    }

    protected override StatusInfo GetContractData()
    {
      StatusInfo statusInfo = base.GetContractData();
      // Overrides the flag on the info that the base class built.
      statusInfo.hasMappingCapabilities = false;
      return statusInfo;
    }

    protected override Category GetDeviceRasidedCategory(IEnumerable<Category> categories)
    {
      ulong statusSignal = (ulong)kblContract.StatusSignal.Value;
      if (categories == null)
        return null;

      // The first category whose mask shares any bit with the signal wins, so order breaks ties:
      // signal 0b0100 against masks 0b0011 then 0b0110 picks the second.
      return categories.FirstOrDefault(category => (category.Mask & statusSignal) != 0);
    }

    private void ApplyDeviceMapping(StatusInfo statusInfo)
    {
      foreach(EventGroup eventGroup in statusInfo.GetUnsortedEventGroups(true))
      {
        // Groups with a fixed mapping keep their current mask.
        if (eventGroup.MappingFixed)
          continue;

        IArgument mappingParam = kblContract.GetMappingParamByGroupId((int) eventGroup.Id);
        if (mappingParam != null)
        {
          long categoryMask;
          // A failed parse leaves 0, which clears the group's mask; a negative value keeps its
          // bits when cast, so -1 sets all 64.
          long.TryParse(mappingParam.Value, out categoryMask);
          eventGroup.CategoryMask = (ulong) categoryMask;
        }
      }
    }

    private void MarkRaisedEvents(StatusInfo statusInfo, List<Tuple<int, bool>> statusBits)
    {
      List<Event> events = new List<Event>();

      foreach(EventGroup eventGroup in statusInfo.GetUnsortedEventGroups(false))
      {
        // Only events with a nonzero ConditionMask can be raised.
        events.AddRange(eventGroup.GetAllEvents(true, false).Where(evt => evt.ConditionMask != 0));
      }

      foreach(var statusBit in statusBits)
      {
        // Clear bits are skipped, so this method never sets Raised back to false.
        if (statusBit.Item2 == false)
          continue;

        Event raisedEvent = events.FirstOrDefault(evt => evt.Id == statusBit.Item1);
        if (raisedEvent != null)
          raisedEvent.Raised = true;
      }
    }

    private List<Tuple<int, bool>> ParseStatusBits(string hexValue)
    {
      List<Tuple<int, bool>> statusBits = new List<Tuple<int, bool>>();
      byte[] bytes = HexStringToBytes(hexValue);

      // BitArray starts at the least significant bit of the first byte: "0102" gives bytes 0x01,
      // 0x02 and sets bits 0 and 9.
      BitArray bits = new BitArray(bytes);

      for(int index = 0; index < bits.Length; index++)
      {
        statusBits.Add(new Tuple<int, bool>(index, bits[index]));
      }

      return statusBits;
    }

    private byte[] HexStringToBytes(string hexValue)
    {
      // An odd length throws here; a non-hex pair makes Convert.ToByte throw. An empty string
      // yields no bits.
      if (hexValue.Length % 2 != 0)
        throw new ArgumentException(StringResId1.ServiceFormetMapping_Unexpect_Parameter);


      byte[] bytes = new byte[hexValue.Length / 2];

      for (int index = 0; index < bytes.Length; index++)
      {
        bytes[index] = Convert.ToByte(hexValue.Substring(index * 2, 2), 16);
      }
      return bytes;
    }

    public async override Task<OperationResult<StatusInfo>> ReadStatusData()
    {
      OperationResult<StatusInfo> result;
      StatusInfo statusInfo = GetContractData();
      List<IArgument> arguments = new List<IArgument>();
      arguments.Add(kblContract.StatusBitFiled);
      arguments.Add(kblContract.StatusSignal);

      // The communication flag is read only while isRunning is false.
      if (Contract.CommunicationFlag != null && isRunning == false)
        arguments.Add(Contract.CommunicationFlag);

      if (kblContract.Mapping != null && kblContract.Mapping.Count() > 0)
      {
        arguments.AddRange(kblContract.Mapping);
      }

      RequestStatus requestStatus = await DeviceCommunication.ReadAsync(arguments, -1, Id, ActiveTransactionIds, false);

      if (requestStatus != RequestStatus.Success)
      {
        result = OperationResult.Failure<StatusInfo>(null);
        return result;
      }

      // Parsing must follow the read so that StatusBitFiled.Value holds the value just read.
      MarkRaisedEvents(statusInfo, ParseStatusBits(kblContract.StatusBitFiled.Value));

      result = OperationResult.Success<StatusInfo>(statusInfo);
      // Runs after events are marked and before the result returns.
      ApplyDeviceMapping(statusInfo);

      return result;
    }



    public override Task<OperationResult> ResetErrors()
    {
      throw new NotImplementedException();
    }


    public async override Task<OperationResult> SaveMapping(StatusInfo statusInfo)
    {
      List<IArgument> arguments = new List<IArgument>();
      foreach(var eventGroup in statusInfo.GetEventGroups(false, true))
      {
        if (eventGroup.MappingFixed == false)
        {
          IArgument mappingParam = kblContract.GetMappingParamByGroupId((int) eventGroup.Id);
          if(mappingParam != null)
          {
            // Written as a decimal string, the form ApplyDeviceMapping parses back.
            mappingParam.Value = eventGroup.CategoryMask.ToString();
            arguments.Add(mappingParam);
          }
        }
      }
      if(arguments.Count > 0)
      {
        RequestStatus requestStatus = await DeviceCommunication.WriteAsync(arguments, Id, ActiveTransactionIds, false);
        if (requestStatus != RequestStatus.Success)
          return OperationResult.Failure(requestStatus);

        return OperationResult.Success(requestStatus);
      }
      // With no writable group there is nothing to send, so this throws instead of returning a
      // result.
      throw new InvalidOperationException(StringResId1.NoMappingChangesMade);
    }
  }
}

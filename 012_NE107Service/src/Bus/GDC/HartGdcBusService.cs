/*
 * Reads and writes NE107 status data for a HART device through the arguments of the HART service
 * contract. ReadStatusData reads the status mapping and group status together, converts the
 * mapping from HART to GDC form when needed, then reads detailed status only for the raised groups
 * and stores each result in the StatusInfo. SaveMapping converts the other way before writing.
 * ResetErrors writes 1 to the reset argument and may wait afterwards. Every device call passes the
 * shared Id and ActiveTransactionIds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using NE107.Lib.Bus.HART;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Service.Contract.Bus.GDC;

namespace NE107.Service.Bus.GDC;
internal class HartGdcBusService : NE107ServiceBase
{
    /// <summary>
    /// Milliseconds to wait after the reset write when the contract sets
    /// ApplyDelayForBroadcastCommand.
    /// </summary>
    private const int ResetDelayMs = 2000;
    private readonly IHARTNE107ServiceContract hartContract;
    public HartGdcBusService(IContext context, ServiceFunctionality functionality = default) : base(context, functionality)
    {
        hartContract = Contract as IHARTNE107ServiceContract;
    }
    /// <summary>
    /// Pairs each raised group index with its DetailedGroupStatus argument in the order of indices,
    /// so each value read later is stored under its own group.
    /// </summary>
    private IEnumerable<Tuple<ulong, IArgument>> CreateGroupStatusArguments(List<ulong> indices)
    {
        IList<Tuple<ulong, IArgument>> result = new List<Tuple<ulong, IArgument>>();
        for (int i = 0; i < indices.Count; i++)
            result.Add(new Tuple<ulong, IArgument>(indices[i], hartContract.DetailedGroupStatus[indices[i]]));
        return result;
    }
    public override async Task<OperationResult<StatusInfo>> ReadStatusData()
    {
        StatusInfo statusInfo = GetContractData();
        List<IArgument> arguments = new List<IArgument>
        {
            hartContract.StatusMapping,
            hartContract.GroupStatus
        };
        // The communication flag is added to the read only while the service is not busy.
        if (Contract.CommunicationFlag != null && !isBusy)
            arguments.Add(Contract.CommunicationFlag);
        var status = await DeviceCommunication.ReadAsync(arguments, -1, Id, ActiveTransactionIds);
        if (status != RequestStatus.Success)
            return OperationResult.Failure<StatusInfo>(null);
        IEnumerable<Tuple<ulong, IArgument>> groupArguments = null;
        // The HART-to-GDC conversion runs only on a HART bus when the StatusInfo is not already in
        // GDC mapping; otherwise the raw value is used.
        string mapping = Context.CommunicationBus == HMI.Base.Communication.BusType.HART && !statusInfo.IsGDCMapping
            ? ConversionHART.ConvertMappingHART2GDC(hartContract.StatusMapping.Value)
            : hartContract.StatusMapping.Value;
        // groupArguments stays null if the mapping is rejected or index extraction fails, which
        // makes the read fail below. An empty index list is still a success and skips the second
        // read.
        if (statusInfo.SetMapping(mapping, true) && statusInfo.ExtractRaisedGroupIndices(hartContract.GroupStatus.Value, out var indices))
            groupArguments = CreateGroupStatusArguments(indices);
        if (groupArguments == null)
            return OperationResult.Failure<StatusInfo>(null);
        if (groupArguments.Any())
        {
            if (await DeviceCommunication.ReadAsync(groupArguments.Select(entry => entry.Item2), -1, Id, ActiveTransactionIds) != RequestStatus.Success)
                return OperationResult.Failure<StatusInfo>(null);
            // A single group value that SetGroupStatus rejects fails the whole read.
            foreach (var entry in groupArguments)
                if (!statusInfo.SetGroupStatus(entry.Item1, entry.Item2.Value))
                    return OperationResult.Failure<StatusInfo>(null);
        }
        return OperationResult.Success(statusInfo);
    }
    public override async Task<OperationResult> ResetErrors()
    {
        HMI.Core.TypedArgument<int> resetArgument = hartContract.ResetErrors;
        if (resetArgument != null)
        {
            resetArgument.Value = 1;
            RequestStatus status = await DeviceCommunication.WriteAsync(new HMI.Core.TypedArgument<int>[]
            {
                resetArgument
            }, Id, ActiveTransactionIds);
            // The delay runs before the status check, so it also happens after a failed write.
            if (hartContract.ApplyDelayForBroadcastCommand)
                await Task.Delay(ResetDelayMs);
            if (status == RequestStatus.Failure)
            {
                Logger.Error("", null);
            }
            // Carries the raw write status, so statuses other than Failure are returned without
            // logging.
            return new OperationResult(status);
        }
        Logger.Error("", null);
        return new OperationResult(RequestStatus.Failure);
    }
    public override async Task<OperationResult> SaveMapping(StatusInfo statusInfo)
    {
        string mapping = statusInfo.GetMapping(true);
        // The GDC-to-HART choice here uses Contract.Config.IsGDCMapping, while the read uses the
        // flag on the StatusInfo.
        if (Context.CommunicationBus == HMI.Base.Communication.BusType.HART && !Contract.Config.IsGDCMapping)
        {
            mapping = ConversionHART.ConvertMappingGDC2HART(mapping);
        }
        ((IArgument)hartContract.StatusMapping).Value = mapping;
        RequestStatus status = await DeviceCommunication.WriteAsync(new HMI.Core.TypedArgument<string>[]
        {
            hartContract.StatusMapping
        }, Id, ActiveTransactionIds);
        return new OperationResult(status);
    }
}

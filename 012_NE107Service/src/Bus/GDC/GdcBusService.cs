/*
 * Reads and writes device status through a HART NE107 contract. A status read fetches the status
 * mapping and group status in one request, then fetches detailed status only for the groups
 * flagged as raised. On read, the mapping is converted from HART to GDC form, and on save it is
 * converted back, when no bus is selected and the relevant IsGDCMapping flag is false. Every
 * device call runs under the service Id and its active transaction ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;

namespace NE107.Service.Bus.GDC;

using Contract;
using Contract.Bus.GDC;
using Lib.Bus.HART;
using Lib.Payload;

/// <summary>Service implementation for the GDC bus.</summary>
internal class GdcBusService : StatusServiceBase
{
    /// <summary>Stabilization time in milliseconds for sent command to be processed.</summary>
    private const int BroadcastStabilizationTime = 2000;

    /// <summary>
    /// The base Contract seen through the HART NE107 interface; the as cast leaves this null when
    /// the contract is of another type.
    /// </summary>
    private readonly IHARTNE107ServiceContract GDCContract;

    /// <summary>
    ///     Initializes a new instance of the <see cref="GdcBusService" /> class.
    /// </summary>
    /// <param name="context">The device context.</param>
    /// <param name="serviceFunctionality">The service functionality.</param>
    public GdcBusService(IContext context, ServiceFunctionality serviceFunctionality = ServiceFunctionality.None)
        : base(context, serviceFunctionality)
    {
        GDCContract = Contract as IHARTNE107ServiceContract;
    }

    /// <inheritdoc />
    public override async Task<OperationResult<StatusInfo>> ReadStatusData()
    {
        var data = GetContractData();

        var argumentsToRead = new List<IArgument>
        {
            GDCContract.StatusMapping,
            GDCContract.GroupStatus,
        };

        // The communication flag is read with the status only while isRunning is false.
        if (Contract.CommunicationFlag is not null && !isRunning)
        {
            argumentsToRead.Add(Contract.CommunicationFlag);
        }

        // One batched read; the mapping and group values below are used only if it fully succeeds.
        var result = await DeviceCommunication.ReadAsync(argumentsToRead, -1, Id, ActiveTransactionIds, false);
        if (result is not RequestStatus.Success)
        {
            return OperationResult.Failure<StatusInfo?>();
        }

        // Stays null if setting the mapping or extracting raised indices fails, which the check
        // below turns into a failure; an empty sequence instead means no group is raised.
        IEnumerable<Tuple<ulong, IArgument>>? detailedGroupStatuses = null;

        // Conversion applies only with no bus selected and a status data set not already in GDC
        // form; otherwise the mapping is used as read.
        if (Context.CommunicationBus is BusType.UNSELECTED && !data.IsGDCMapping)
        {
            // convert HART mapping to GDC mapping
            var mapping = ConversionHART.ConvertMappingHART2GDC(GDCContract.StatusMapping.Value);
            if (data.SetMapping(mapping, true))
            {
                if (data.ExtractRaisedGroupIndices(GDCContract.GroupStatus.Value, out var raisedGroupIndices))
                {
                    detailedGroupStatuses = GetDetailedGroupStatuses(raisedGroupIndices);
                }
            }
        }
        else
        {
            var rx = GDCContract.StatusMapping.Value;
            if (data.SetMapping(rx, true))
            {
               if (data.ExtractRaisedGroupIndices(GDCContract.GroupStatus.Value, out var raisedGroupIndices))
               {
                    detailedGroupStatuses = GetDetailedGroupStatuses(raisedGroupIndices);
               }
            }
        }

        if (detailedGroupStatuses is null)
        {
            return OperationResult.Failure<StatusInfo?>();
        }

        // An empty set skips the second read; for example, raised indices [2, 5] lead to one read
        // of DetailedGroupStatus[2] and [5], and each value is then stored under its index.
        if (detailedGroupStatuses.Any())
        {
            var res = await DeviceCommunication.ReadAsync(detailedGroupStatuses.Select(x => x.Item2), -1, Id, ActiveTransactionIds, false);
            if (res is not RequestStatus.Success)
            {
                return OperationResult.Failure<StatusInfo?>();
            }

            foreach (var detail in detailedGroupStatuses)
            {
                // One rejected group value fails the whole read, even if earlier groups were
                // already stored.
                if (!data.SetGroupStatus(detail.Item1, detail.Item2.Value))
                {
                    return OperationResult.Failure<StatusInfo?>();
                }
            }
        }

        return OperationResult.Success(data);
    }

    /// <summary>
    /// Pairs each raised index with the contract's detailed status argument at that index, keeping
    /// input order; an empty list gives an empty result.
    /// </summary>
    private IEnumerable<Tuple<ulong, IArgument>> GetDetailedGroupStatuses(List<ulong> raisedGroupIndices)
    {
        List<Tuple<ulong, IArgument>> detailedGroupStatuses = new List<Tuple<ulong, IArgument>>();
        for (int i = 0; i < raisedGroupIndices.Count; i++)
        {
            detailedGroupStatuses.Add(new Tuple<ulong, IArgument>(raisedGroupIndices[i],
                GDCContract.DetailedGroupStatus[raisedGroupIndices[i]]));
        }

        return detailedGroupStatuses;
    }

    /// <inheritdoc />
    public override async Task<OperationResult> ResetErrors()
    {
        var value = GDCContract.ResetErrors;
        if (value is null)
        {
            // Without a reset argument nothing is sent to the device.
            Logger.Error("Failed to send reset command: No value.", module: "GDCNE107Service.ResetErrors");
            return new OperationResult(RequestStatus.UnknownFailure);
        }

        value.Value = 1;
        var status = await DeviceCommunication.WriteAsync(new TypedArgument<int>[] { value }, Id, ActiveTransactionIds, false);

        // The 2000 ms wait follows the write whatever its status, so a failed write is still
        // delayed.
        if (GDCContract.ApplyDelayForBroadcastCommand)
        {
            await Task.Delay(BroadcastStabilizationTime);
        }

        // Only UnknownFailure is logged; other non-success statuses are returned without a log
        // entry.
        if (status == RequestStatus.UnknownFailure)
        {
            Logger.Error("Failed to send reset command.", module: "GDCNE107Service.ResetErrors");
        }

        return new OperationResult(status);
    }

    /// <inheritdoc />
    public override async Task<OperationResult> SaveMapping(StatusInfo statusInfo)
    {
        var mapping = statusInfo.GetMapping(true);
        // Reverses the read-side conversion, but checks Contract.Config.IsGDCMapping rather than
        // the status data's flag.
        if (Context.CommunicationBus is BusType.UNSELECTED)
        {
            if (!Contract.Config.IsGDCMapping)
            {
                mapping = ConversionHART.ConvertMappingGDC2HART(mapping);
            }
        }
        // Set on the shared contract argument before writing; the write status is returned as is.
        GDCContract.StatusMapping.Value = mapping;

        var status = await DeviceCommunication.WriteAsync(new TypedArgument<string>[] { GDCContract.StatusMapping }, Id, ActiveTransactionIds, false);
        return new OperationResult(status);
    }
}

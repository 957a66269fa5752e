using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using DeviceModel;

using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel.Communication;

using LogLibrary;

using Environment = System.Environment;
using RequestStatus = HMI.Core.DeviceAccess.RequestStatus;
using DeviceObjectWriteRequestCompleted = HMI.Core.DeviceAccess.DeviceObjectWriteRequestCompleted;

namespace HMI.Runtime.DeviceModel.Communication.Transactions;

/// <summary>
/// Holds information about the direct write that is to be sent out via the data manager
/// </summary>
class DeviceWriteTransaction : ITransaction
{
  private readonly DeviceObjectWriteRequestCompleted _onCompleted;
  private readonly ILogger _logger;
  private readonly IEnumerable<PendingWrite> DeviceModelIds;

  #region Implementation of ITransaction

  /// <summary>
  /// The source id for this request
  /// </summary>
  public string SourceId { get; private set; }

  public TransactionType Type { get; private set; }

  #endregion

  /// <summary>
  /// One transaction to write data to a each device.
  /// </summary>
  /// <param name="sourceId"></param>
  /// <param name="parameters"></param>
  /// <param name="onCompleted"></param>
  /// <param name="logger"></param>
  public DeviceWriteTransaction(string sourceId, IEnumerable<(IDeviceObject deviceObject, byte[] value)> parameters, DeviceObjectWriteRequestCompleted onCompleted, ILogger logger)
  {
    _logger = logger ?? throw new ArgumentNullException(StringResources.GetString(9672));
    SourceId = sourceId;
    _onCompleted = onCompleted;
    Type = TransactionType.Write;
    // ToList runs the projection once here, so an object without a GDC id fails construction
    // immediately and Execute and Discard share the same PendingWrite instances.
    DeviceModelIds = parameters.Select(item =>
    {
      if (item.deviceObject is IGdcDeviceObjectId gdcId)
        return new PendingWrite {ObjectNumber = new GdcObjectNumber(gdcId.ObjNo, gdcId.SubNo), Data = item.value};
      logger.Error(StringResources.GetString(9345));
      throw new InvalidOperationException();
    }).ToList();
  }

  #region Implementation of ITransaction

  /// <summary>
  /// Called to discard this transaction
  /// </summary>
  public void Discard(bool requestHasChanged)
  {
    // complete all parameters as canceled
    foreach (PendingWrite commParam in DeviceModelIds)
      commParam.Completion.TrySetResult((RequestStatus.Cancelled, null, null));
  }

  public async Task Execute(IDataManager dataManger)
  {
    List<Task> tasks = new List<Task>();
    foreach (PendingWrite commParam in DeviceModelIds)
    {
      // The callback may run on another thread or before DirectWrite returns; TrySetResult lets it
      // and Discard race without throwing, and whichever completes first wins.
      dataManger.DirectWrite(commParam.ObjectNumber, commParam.Data, (st, errInfo) => { commParam.Completion.TrySetResult((DirectWriteResult(st), null, errInfo)); });
      tasks.Add(commParam.Completion.Task);
    }

    // Waits for every write, including ones completed as canceled by Discard; if a write never
    // completes, this never returns and _onCompleted is never called.
    await Task.WhenAll(tasks);

    // Start at Success and let any non-Success status overwrite it, so the last failing or canceled
    // write in list order decides the overall result.
    RequestStatus result = RequestStatus.Success;
    foreach (PendingWrite commParam in DeviceModelIds)
    {
      (RequestStatus status, _, DeviceErrorInformation error) = commParam.Completion.Task.Result;

      if (status != RequestStatus.Success)
        result = status;

      if (error != null)
        _logger.Error($"Error number: {commParam.ObjectNumber.ObjNo}, Err subindex: {commParam.ObjectNumber.SubNo}, code: {error.ErrorCode}, {error.Message?.GetText(global::DeviceModel.LocalizationModel.TextType.HELP, null, "missing error message")}");
    }

    // Called exactly once per Execute, after all writes have completed and all errors are logged.
    _onCompleted(result);
  }

  #endregion

  /// <summary>
  /// Maps the status reported by the data manager to the status of this transaction
  /// </summary>
  private RequestStatus DirectWriteResult(global::DeviceModel.RequestStatus value)
  {
    switch (value)
    {
      case global::DeviceModel.RequestStatus.Discarded:
        return RequestStatus.Cancelled;
      case global::DeviceModel.RequestStatus.Success:
        return RequestStatus.Success;
      case global::DeviceModel.RequestStatus.Failure:
        return RequestStatus.Failure;
      default:
        // Unknown statuses are logged and treated as Failure, so the overall result cannot stay
        // Success.
        _logger.Error($"The RequestStatus {value} is invalid for the DataManager interface. 1 = failed will be used.");
        return RequestStatus.Failure; // this should not happen
    }
  }

  // device id value pair
  private class PendingWrite
  {
    public GdcObjectNumber ObjectNumber { get; set; }
    public byte[] Data { get; set; }

    /// <summary>
    /// Each pending write owns one completion source, created with the object, which carries
    /// status, response and device error.
    /// </summary>
    public TaskCompletionSource<(RequestStatus status, byte[] response, DeviceErrorInformation error)> Completion
    {
      get;
      private set;
    } = new TaskCompletionSource<(RequestStatus status, byte[] response, DeviceErrorInformation error)>();
  }
}

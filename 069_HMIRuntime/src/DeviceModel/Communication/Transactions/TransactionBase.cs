/*
 * Runs one read or write through an IDataManager and turns its callback-based completion into a
 * task that can be awaited. Execute gets the items to send from the subclass and passes them to
 * ReadDeviceData or WriteDeviceData along with this class's handlers. It then waits on a shared
 * TaskCompletionSource, which those handlers or Discard resolve. After that, it calls the
 * OnTransactionCompleted hook unless Discard has already called it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using LogLibrary;
using TextResources;

namespace HMI.Runtime.DeviceModel.Communication.Transactions {
    internal abstract class TransactionBase : ITransaction {
	    private TransactionType type;
	    public TransactionType Type {
		    get { return type; }
		    private set { type = value; }
	    }
	    private readonly Guid id;
	    public Guid Id {
		    get { return id; }
	    }
	    private string sourceId;
	    public string SourceId {
		    get { return sourceId; }
		    private set { sourceId = value; }
	    }
	    /// <summary>
	    /// Resolved by whichever of the completion handlers, the unsupported-type branch or Discard
	    /// runs first; TrySetResult turns later attempts into no-ops.
	    /// </summary>
	    private readonly TaskCompletionSource<(CommunicationResultEventArgs? Result, bool Discarded)> completionSource = new();
	    /// <summary>
	    /// Set by Discard so that Execute skips a second OnTransactionCompleted call when its await
	    /// resumes.
	    /// </summary>
	    private bool discarded;
	    protected readonly ILogger logger;
	    public TransactionBase(string sourceId, TransactionType type, ILogger logger) {
		    if(logger==null) {
			    throw new ArgumentNullException(StringResources.GetString(8433));
		    }
		    this.logger=logger;
		    this.Type=type;
		    this.SourceId=sourceId;
	    }
	    protected abstract IEnumerable<ITransmittable> GetTransmittables(IDataManager dataManager);
	    protected abstract void OnTransactionCompleted(CommunicationResultEventArgs? result, bool success);
	    public async Task Execute(IDataManager dataManager) {
		    var transmittables = GetTransmittables(dataManager);
		    if(Type==TransactionType.Read) {
			    dataManager.ReadDeviceData(transmittables, false, OnReadCompleted, OnReadProgress);
		    }
		    else if(Type==TransactionType.Write) {
			    dataManager.WriteDeviceData(transmittables, false, OnWriteCompleted, OnWriteProgress);
		    }
		    else {
			    logger.Error(StringResources.GetString(8394),(Exception)null,StringResources.GetString(8203),52);
			    // Without this, the await below would never finish for a type that is neither Read
			    // nor Write.
			    completionSource.TrySetResult((null, false));
		    }
		    (CommunicationResultEventArgs? result, bool success) = await completionSource.Task;
		    if(!discarded) {
			    OnTransactionCompleted(result, success);
		    }
	    }
	    /// <summary>
	    /// Reports completion at once with no result, then releases any pending Execute without a
	    /// repeated hook call.
	    /// </summary>
	    public void Discard(bool success) {
		    discarded = true;
		    OnTransactionCompleted(null,success);
		    completionSource.TrySetResult((null, success));
	    }
	    protected virtual void OnTransactionProgress(CommunicationProgressEventArgs progress) {
	    }
	    private void OnReadCompleted(CommunicationResultEventArgs result) {
		    completionSource.TrySetResult((result, true));
	    }
	    private void OnReadProgress(CommunicationProgressEventArgs progress) {
		    OnTransactionProgress(progress);
	    }
	    private void OnWriteCompleted(CommunicationResultEventArgs result) {
		    completionSource.TrySetResult((result, true));
	    }
	    private void OnWriteProgress(CommunicationProgressEventArgs progress) {
		    OnTransactionProgress(progress);
	    }
    }
}

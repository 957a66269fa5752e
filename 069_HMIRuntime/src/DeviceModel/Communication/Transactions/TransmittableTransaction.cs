/*
 * Wraps a fixed set of transmittables in a transaction and exposes the outcome as the Completion
 * task, so callers can await it instead of overriding hooks. Progress reports go to an optional
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DeviceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using LogLibrary;
using TextResources;

namespace HMI.Runtime.DeviceModel.Communication.Transactions {
    internal class TransmittableTransaction : TransactionBase {
	    private readonly ITransmittable[] transmittables;
	    private readonly Action<CommunicationProgressEventArgs>? progressCallback;
	    private readonly TaskCompletionSource<CommunicationResultEventArgs> completionSource = new();
	    public Task<CommunicationResultEventArgs> Completion {
		    get { return completionSource.Task; }
	    }
	    public TransmittableTransaction(string sourceId, TransactionType type, ILogger logger, IEnumerable<ITransmittable> transmittables, Action<CommunicationProgressEventArgs>? progressCallback) : base(sourceId, type, logger) {
		    // Copying to an array enumerates a lazy sequence only once, here, so Execute reuses
		    // the same items.
		    this.transmittables = transmittables.ToArray();
		    this.progressCallback = progressCallback;
	    }
	    protected override IEnumerable<ITransmittable> GetTransmittables(IDataManager dataManager) {
		    return transmittables;
	    }
	    protected override void OnTransactionCompleted(CommunicationResultEventArgs? result, bool success) {
		    // The result is null after Discard or an unsupported type, and the success flag is
		    // dropped.
		    completionSource.TrySetResult(result);
	    }
	    protected override void OnTransactionProgress(CommunicationProgressEventArgs progress) {
		    if(progressCallback==null) {
			    return;
		    }
		    progressCallback(progress);
	    }
    }
}

/*
 * Handles the response to one transaction in a batch: lookup holds every transaction with its
 * item/name pairs, and transactionIndex selects this handler's entry. A delayed response only
 * reports progress. Any other response marks the transaction done, passes the response data to the
 * transaction, ends its monitor record and reports progress, also recording a device error on
 * failure. The shared TransactionSendStatus tracks completion across the batch, and once it
 * reports all transactions done, the handler gathers the parameters of every transaction and
 * invokes the result callback.
 */
using System;
using System.Collections.Generic;

using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;

using LorroVex.Transaction.Gdc;

namespace DeviceModel
{
	public class ResponseResultHandler
	{
		private readonly Action<CommunicationProgressEventArgs> progressCallback;

		private readonly Action<CommunicationResultEventArgs> resultCallback;

		private readonly TransactionSendStatus transactionStatus;

		private readonly ITransactionMonitor transactionMonitor;

		private readonly IDeviceErrorFactory deviceErrorFactory;

		private readonly int transactionIndex;

		private readonly bool ignoreUnknownParameters;

		/// <summary>
		/// Each entry pairs a transaction with its items and the name used to fetch each item's
		/// parameter; progress reports use its count as the total.
		/// </summary>
		private readonly List<(ICommunicationTransaction, IEnumerable<(ITransactionItem, string)>)> lookup;

		public ResponseResultHandler(Action<CommunicationProgressEventArgs> progressCallback, List<(ICommunicationTransaction, IEnumerable<(ITransactionItem, string)>)> lookup, Action<CommunicationResultEventArgs> resultCallback, TransactionSendStatus transactionStatus, ITransactionMonitor transactionMonitor, int transactionIndex, bool ignoreUnknownParameters = false)
		{
			this.progressCallback = progressCallback;
			this.lookup = lookup;
			this.resultCallback = resultCallback;
			this.transactionStatus = transactionStatus;
			this.transactionMonitor = transactionMonitor;
			deviceErrorFactory = new DeviceErrorFactory();
			this.transactionIndex = transactionIndex;
			this.ignoreUnknownParameters = ignoreUnknownParameters;
		}

		public void HandleResponse(object sender, LorroVex.Application.ResponseAvailableEventArgs args)
		{
			LorroVexGdcResponse lorroVexGdcResponse = args.Response as LorroVexGdcResponse;
			SYSALIX.Library.GdcResponse.GdcResultType? gdcResult = lorroVexGdcResponse?.GdcResult;
			// A delayed result with no transport error means the final response is still to come,
			// so the transaction is not yet marked done.
			if (args.Response.LorroVexError == LorroVex.Application.LorroVexError.None && gdcResult == SYSALIX.Library.GdcResponse.GdcResultType.Delayed)
			{
				progressCallback?.Invoke(new CommunicationProgressEventArgs(new TransactionEventArgs(transactionSuccessful: true, null, string.Empty), lookup.Count, transactionIndex));
				return;
			}
			// Marking done before checking the outcome makes AreAllTransactionsDone below count
			// this transaction whether it succeeded or failed.
			transactionStatus.SetTransactionIsDone();
			if (args.Response.LorroVexError == LorroVex.Application.LorroVexError.None && gdcResult == SYSALIX.Library.GdcResponse.GdcResultType.Success)
			{
				lookup[transactionIndex].Item1.SetResponseData(operationSucceeded: true, null, args.Response.Data, lookup[transactionIndex].Item2);
				transactionMonitor.EndRecord(lookup[transactionIndex].Item1, lookup[transactionIndex].Item2, args.Response.Data);
				progressCallback?.Invoke(new CommunicationProgressEventArgs(new TransactionEventArgs(transactionSuccessful: true, null, string.Empty), lookup.Count, transactionIndex));
			}
			else
			{
				lookup[transactionIndex].Item1.SetResponseData(operationSucceeded: false, null, args.Response.Data, lookup[transactionIndex].Item2);
				// A failed response is recorded in the monitor with an empty byte array instead of
				// the response data.
				transactionMonitor.EndRecord(lookup[transactionIndex].Item1, lookup[transactionIndex].Item2, new byte[0]);
				// Only a GDC response carries an error code and text; other response types add no
				// error message.
				if (lorroVexGdcResponse != null)
				{
					DeviceErrorInformation error = deviceErrorFactory.CreateDeviceError((int)lorroVexGdcResponse.GdcError, lorroVexGdcResponse.Text, transactionIndex);
					transactionStatus.AddErrorMessage(error);
				}
				progressCallback?.Invoke(new CommunicationProgressEventArgs(new TransactionEventArgs(transactionSuccessful: false, null, string.Empty), lookup.Count, transactionIndex));
				// An UndefinedObject error leaves the overall status unchanged only when
				// ignoreUnknownParameters is set; a non-GDC response gives null, which differs
				// from UndefinedObject, so the status goes false.
				if (lorroVexGdcResponse?.GdcError != SYSALIX.Library.GdcResponse.GdcErrorType.UndefinedObject || !ignoreUnknownParameters)
				{
					transactionStatus.SetOverallStatus(newOverallStatus: false);
				}
			}
			// Parameters come from every transaction in lookup order, not only this one, and the
			// result carries the overall status and all collected errors.
			if (transactionStatus.AreAllTransactionsDone())
			{
				List<IParameter> parameters = new List<IParameter>();
				foreach (var item in lookup)
				{
					foreach ((ITransactionItem, string) transactionItem in item.Item2)
					{
						parameters.Add(transactionItem.Item1.GetParameter(transactionItem.Item2));
					}
				}
				resultCallback?.Invoke(new CommunicationResultEventArgs(transactionStatus.OverallStatus, parameters, transactionStatus.TransactionErrorInformations));
			}
		}
	}
}

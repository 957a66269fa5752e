/*
 * Serializes device communication: callers queue transactions, and one long-running loop started
 * by Start takes them one at a time and executes each against the data manager. Around each run it
 * publishes communication started and ended events for the transaction's source id. Stop empties
 * the queue, discards the queued and current transactions, cancels the loop and awaits it. The
 * current-transaction field is shared between the loop and the per-source stop and count methods,
 * so those methods see both queued and in-flight work. Device state changes from the data manager
 * are re-raised only between Start and Stop.
 */
namespace HMI.Runtime.DeviceModel.Communication
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Threading.Tasks;
	using global::DeviceModel;
	using global::DeviceModel.CommunicationModel;
	using global::DeviceModel.CommunicationModel.Interfaces;
	using HMI.Runtime.DeviceModel.Communication.Transactions;
	using HMI.Runtime.DeviceModel.Properties;
	using HMI.Runtime.DeviceModel.Utils;
	using LogLibrary;
	using Prism.Events;
	using TransactionType = HMI.Runtime.DeviceModel.Communication.Transactions.TransactionType;

	public class DeviceTransactionService
	{
		/// <summary>
		/// Holds transactions added by StartTransaction until TransactionsLoop dequeues them; also
		/// searched by source id for removal and counting.
		/// </summary>
		private readonly QueueEx<ITransaction> pendingTransactions = new QueueEx<ITransaction>();

		private readonly ILogger logger;
		private readonly Func<IDataManager> dataManagerResolver;
		private readonly Func<IEventAggregator> eventAggregatorResolver;

		private Task transactionTask;
		private CancellationTokenSource tokenSource;

		/// <summary>
		/// Starts as a completed task so the first ServiceTransaction has something to chain onto;
		/// each publish runs after the previous one, which keeps started and ended events in call
		/// order.
		/// </summary>
		private Task publishTask = Task.FromResult(0);

		/// <summary>
		/// The transaction the loop is executing, or null between transactions; Stop,
		/// StopTransactions and GetPendingTransactionCount all read it.
		/// </summary>
		private ITransaction transaction;

		/// <summary>
		/// Pairs Start and Stop: a repeated Start, or a Stop while not running, only logs an error
		/// and returns.
		/// </summary>
		private bool running;

		#region Events

		public event EventHandler TransactionServiceStarted;
		public event EventHandler TransactionServiceStopped;

		public event EventHandler DeviceStateChanged;

		#endregion

		#region Constructor - Destructor

		public DeviceTransactionService(ILogger logger, Func<IDataManager> dataManagerResolver, Func<IEventAggregator> eventAggregatorResolver)
		{
			if (logger == null)
			{
				throw new ArgumentNullException(nameof(logger));
			}

			this.logger = logger;

			if (dataManagerResolver == null)
			{
				throw new ArgumentNullException(nameof(dataManagerResolver));
			}

			this.dataManagerResolver = dataManagerResolver;

			if (eventAggregatorResolver == null)
			{
				throw new ArgumentNullException(nameof(eventAggregatorResolver));
			}

			this.eventAggregatorResolver = eventAggregatorResolver;
		}

		#endregion

		#region Public Methods

		public void Start()
		{
			if (this.running)
			{
				this.logger.Error(Resources.TransactionServiceStartError, null, nameof(this.Start), 76);
				return;
			}

			this.running = true;

			this.tokenSource = new CancellationTokenSource();

			// Unsubscribed again in Stop, so DeviceStateChanged is forwarded only while the
			// service runs.
			this.dataManagerResolver().DeviceStateChanged += this.DataManagerDeviceStateChanged;

			// StartNew with an async delegate yields a Task of Task; Unwrap makes transactionTask
			// complete when the loop ends rather than at its first await.
			this.transactionTask = Task.Factory.StartNew(
				this.TransactionsLoop,
				this.tokenSource.Token,
				TaskCreationOptions.LongRunning,
				TaskScheduler.Default).Unwrap();
		}

		public async Task Stop()
		{
			if (!this.running)
			{
				this.logger.Error(Resources.TransactionServiceStopError, null, nameof(this.Stop), 90);
				return;
			}

			this.running = false;

			this.dataManagerResolver().DeviceStateChanged -= this.DataManagerDeviceStateChanged;

			// The always-true predicate removes every queued transaction; the null checks below
			// cover RemoveAll returning null.
			var removedTransactions = this.pendingTransactions.RemoveAll(a => true);

			this.logger.Debug(
				Resources.TransactionServiceRemoveAllPendingTransactions + (removedTransactions?.Count()),
				nameof(this.Stop), 98);

			if (removedTransactions != null)
			{
				foreach (var transaction in removedTransactions)
				{
					transaction.Discard(true);
				}
			}

			this.logger.Debug(Resources.TransactionServiceDiscardingAllPendingTransactions, nameof(this.Stop), 105);

			// Discard current transaction
			this.transaction?.Discard(true);

			this.logger.Debug(Resources.TransactionServiceDiscardedCurrentTransaction, nameof(this.Stop), 108);

			try
			{
				this.logger.Debug(Resources.TransactionServiceStop, nameof(this.Stop), 111);

				// Cancel only sets the flag; the loop exits at its next check, after the current
				// Execute returns or after a 10 ms idle wait. If the task was canceled before it
				// began, the await throws TaskCanceledException, which is ignored.
				this.tokenSource.Cancel();

				// Waiting thread to stop.
				await this.transactionTask;
			}
			catch (TaskCanceledException)
			{
				// Ignore the exception.
			}
		}

		/// <summary>
		/// When the service is not running, the transaction is discarded with notifications instead
		/// of queued, and false is returned.
		/// </summary>
		public bool StartTransaction(ITransaction transaction)
		{
			if (!this.running)
			{
				this.logger.Error(Resources.StartTransactionError, null, nameof(this.StartTransaction), 177);

				transaction.Discard(true);

				return false;
			}

			this.pendingTransactions.Enqueue(transaction);
			return true;
		}

		/// <summary>
		/// Wraps the transmittables in a transaction with a null source id, queues it and returns
		/// its Completion result. Null or empty input throws ArgumentNullException before anything
		/// is queued.
		/// </summary>
		public async Task<CommunicationResultEventArgs> StartTransaction(
			TransactionType type,
			IEnumerable<ITransmittable> transmittables,
			Action<CommunicationProgressEventArgs> progressCallback)
		{
			if (transmittables == null || !transmittables.Any())
			{
				throw new ArgumentNullException(nameof(transmittables));
			}

			// Create the transaction
			var transaction = new TransmittableTransaction(
				null,
				type,
				this.logger,
				transmittables,
				progressCallback);

			// Add it to queue (waits in main loop)
			this.StartTransaction(transaction);

			// Wait for transaction to complete
			return await transaction.Completion;
		}

		/// <summary>
		/// True publishes CommunicationStartedEvent and false CommunicationEndedEvent, both
		/// carrying sourceId; the aggregator is resolved when the call is made.
		/// </summary>
		private void ServiceTransaction(bool value, string sourceId)
		{
			var eventAggregator = this.eventAggregatorResolver();

			this.publishTask = this.publishTask.ContinueWith(_ =>
			{
				if (value)
				{
					eventAggregator.GetEvent<CommunicationStartedEvent>()
						.Publish(sourceId);
				}
				else
				{
					eventAggregator.GetEvent<CommunicationEndedEvent>()
						.Publish(sourceId);
				}
			}, TaskScheduler.Default);
		}

		#endregion

		#region Helper Methods

		private void DataManagerDeviceStateChanged(object sender, EventArgs e)
		{
			this.DeviceStateChanged?.Invoke(sender, e);
		}

		/// <summary>
		/// Polls the queue, waiting 10 ms whenever it is empty, and runs one transaction at a time
		/// until cancellation is requested.
		/// </summary>
		private async Task TransactionsLoop()
		{
			this.logger.Info(Resources.Starting, nameof(this.TransactionsLoop), 142);

			this.TransactionServiceStarted?.Invoke(this, EventArgs.Empty);

			while (!this.tokenSource.IsCancellationRequested)
			{
				// Dequeues straight into the shared field so other methods can see the in-flight
				// transaction.
				if (!this.pendingTransactions.TryDequeue(out this.transaction))
				{
					// Wait for pending transactions to be available
					await Task.Delay(10);
					continue;
				}

				this.ServiceTransaction(true, this.transaction.SourceId);

				try
				{
					await this.transaction.Execute(this.dataManagerResolver());
				}
				catch (Exception exception)
				{
					// A failing transaction is discarded with notifications and logged, and the
					// loop moves on to the next one.
					this.transaction.Discard(true);
					this.logger.Error($"DeviceTransactionService: Exception during processing SourceId={this.transaction.SourceId},"
						+ $"TransactionType={this.transaction.Type}",
						exception,
						nameof(this.TransactionsLoop),
						161);
				}
				finally
				{
					// Runs after success or failure, so every started event is followed by an
					// ended event.
					this.ServiceTransaction(false, this.transaction.SourceId);

					// Finish
					this.transaction = null;
				}
			}

			this.logger.Info(Resources.Stopped, nameof(this.TransactionsLoop), 169);

			this.TransactionServiceStopped?.Invoke(this, EventArgs.Empty);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Discards queued transactions whose source id matches; a matching in-flight transaction
		/// is discarded but left to the loop to finish.
		/// </summary>
		public void StopTransactions(string sourceId, bool sendNotifications)
		{
			var removedTransactions = this.pendingTransactions.RemoveAll(
					t => t.SourceId == sourceId);

			foreach (var removedTransaction in removedTransactions)
			{
				removedTransaction.Discard(sendNotifications);
			}

			if (this.transaction != null && this.transaction.SourceId == sourceId)
			{
				this.transaction.Discard(sendNotifications);
			}
		}

		/// <summary>
		/// Queued matches plus one for a matching in-flight transaction: two queued and one running
		/// for source "A" gives 3.
		/// </summary>
		public int GetPendingTransactionCount(string sourceId)
		{
			var res = this.pendingTransactions.CountAll(t => t.SourceId == sourceId);

			if (this.transaction != null && this.transaction.SourceId == sourceId)
			{
				res++;
			}

			return res;
		}

		#endregion
	}
}

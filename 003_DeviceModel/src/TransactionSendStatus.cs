/*
 * Counts finished transactions against a total fixed at construction, and keeps a single overall
 * flag plus a list of error details. Callers call SetTransactionIsDone once per finished
 * transaction and poll AreAllTransactionsDone. The flag starts true and changes only through
 * SetOverallStatus, not when errors are added.
 */
using System.Collections.Generic;

namespace DeviceModel
{
	public class TransactionSendStatus
	{
		public TransactionSendStatus(int transactionsCount)
		{
			this.transactionsDone = 0;
			this.transactionsCount = transactionsCount;

			this.overalStatus = true;
			this.deviceErrorInformations = new List<DeviceErrorInformation>();
		}

		public bool OverallStatus
		{
			get { return this.overalStatus; }
		}

		public List<DeviceErrorInformation> TransactionErrorInformations
		{
			get { return this.deviceErrorInformations; }
		}

		public void SetTransactionIsDone()
		{
			this.transactionsDone++;
		}

		public bool AreAllTransactionsDone()
		{
			// Exact equality: a count of 0 reports done at once, while count 2 with three calls
			// gives done 3 and stays false.
			return this.transactionsDone == this.transactionsCount;
		}

		public void SetOverallStatus(bool newOverallStatus)
		{
			this.overalStatus = newOverallStatus;
		}

		public void AddErrorMessage(DeviceErrorInformation deviceErrorInformation)
		{
			this.deviceErrorInformations.Add(deviceErrorInformation);
		}

		private int transactionsDone = 0;
		private readonly int transactionsCount;

		private bool overalStatus;

		private List<DeviceErrorInformation> deviceErrorInformations;
	}
}

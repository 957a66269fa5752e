/*
 * Builds a device snapshot workbook by asking each configured snapshot provider for rows of text
 * and writing them all into one worksheet. CreateSnapshot gets providers from GetSnapshotProviders
 * and runs the fetch as a background task kept in _fetchTask. For each provider it calls
 * TryGetDataFromSnapshotProvider, then AddToHistoryWorksheet, which returns the next free row. The
 * caller's token and DisableCommunication both cancel the shared _cancellationTokenSource, and
 * CancelFetchTask waits for the running fetch to finish. The saved workbook is encrypted with an
 * embedded key when QAKeyValidator finds a decrypt file in _directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DeviceSnapshotService.Contract;
using DeviceSnapshotService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using Simplexcel;
using TextResources;

namespace DeviceSnapshotService
{
	internal partial class SnapshotService : global::HMI.Core.Services.Service<IDeviceSnapshotContract>, IDeviceSnapshotService, global::HMI.Core.Services.IService
	{
		private const int DelayUntilNextTry = 10000;

		/// <summary>
		/// Written as the first character of the timestamp label in the top cell.
		/// </summary>
		private const char Separator = '\t';

		private const string SnapshotFileName = "Snapshot";

		/// <summary>
		/// Holds the background fetch started by CreateSnapshot, so CancelFetchTask can await it
		/// after cancelling.
		/// </summary>
		private Task<ValueTuple<OperationResult, MemoryStream, bool>> _fetchTask;

		/// <summary>
		/// Folder handed to QAKeyValidator. It is set once in the constructor from the contract's
		/// PathToKey, or the common application data folder when that is null.
		/// </summary>
		private string _directory;

		private IServiceManager _serviceManager;

		/// <summary>
		/// Shared by CreateSnapshot and CancelFetchTask. CreateSnapshot replaces it at the start of
		/// each run and disposes and nulls it in finally, so readers use null checks.
		/// </summary>
		private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

		private string _keyPath
		{
			get
			{
				return base.Contract.PathToKey;
			}
		}

		public SnapshotService(global::HMI.Core.IContext context) : base(context, global::HMI.Core.ServiceFunctionality.Undefined)
		{
			this._serviceManager = context.IoCContainer.Resolve<global::HMI.Core.Services.IServiceManager>();
			this._directory = ((this._keyPath != null) ? this._keyPath : Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
		}

		/// <summary>
		/// Cancels and awaits any running fetch before the base class's own disabling runs.
		/// </summary>
		public override async Task DisableCommunication()
		{
			this.Logger.Debug("Disabling communication", "DisableCommunication", 65, "DeviceSnapshotService");
			await this.CancelFetchTask().ConfigureAwait(false);
			await base.DisableCommunication();
		}

		/// <summary>
		/// Returns at once if cancellation was already requested, so repeated calls don't wait
		/// twice. An OperationCanceledException from the fetch is logged and swallowed; other
		/// exceptions propagate.
		/// </summary>
		private async Task CancelFetchTask()
		{
			CancellationTokenSource cancellationTokenSource = this._cancellationTokenSource;
			if (cancellationTokenSource != null && cancellationTokenSource.IsCancellationRequested)
			{
				return;
			}
			this._cancellationTokenSource?.Cancel();
			this.Logger.Debug("Stopping to wait for fetch task", "CancelFetchTask", 77, "DeviceSnapshotService");
			if (this._fetchTask != null)
			{
				try
				{
					await this._fetchTask;
				}
				catch (OperationCanceledException)
				{
					this.Logger.Debug("Fetch task ended cancelled", "CancelFetchTask", 81, "DeviceSnapshotService");
				}
				this._fetchTask.Dispose();
			}
			this.Logger.Debug("Stopped to wait for fetch task", "CancelFetchTask", 85, "DeviceSnapshotService");
		}

		/// <summary>
		/// Returns the provider's success flag and rows. On success a single-cell row holding the
		/// provider's snapshot name is put in front of the data, so each block in the sheet starts
		/// with its title. On failure, cancellation or exception the flag is false and no title row
		/// is added.
		/// </summary>
		private async Task<ValueTuple<bool, IEnumerable<IEnumerable<string>>>> TryGetDataFromSnapshotProvider(ISnapshotProvider snapshotProvider, CancellationToken cancellationToken)
		{
			bool success = false;
			IEnumerable<IEnumerable<string>> dataLines = Enumerable.Empty<IEnumerable<string>>();
			try
			{
				this.Logger.Debug("Try get data from snapshot provider " + snapshotProvider.SnapshotName.Value + ".", "TryGetDataFromSnapshotProvider", 147, "DeviceSnapshotService");
				ValueTuple<bool, IEnumerable<IEnumerable<string>>> valueTuple = await snapshotProvider.GetSnapshotDataAsync(cancellationToken);
				success = valueTuple.Item1;
				dataLines = valueTuple.Item2;
				if (success)
				{
					this.Logger.Debug("Got data from snapshot provider " + snapshotProvider.SnapshotName.Value + ".", "TryGetDataFromSnapshotProvider", 152, "DeviceSnapshotService");
					string[] header = new string[]
					{
						snapshotProvider.SnapshotName.Value
					};
					return new ValueTuple<bool, IEnumerable<IEnumerable<string>>>(success, new IEnumerable<string>[] { header }.Union(dataLines));
				}
				this.Logger.Debug("Could not get data from snapshot provider " + snapshotProvider.SnapshotName.Value + ".", "TryGetDataFromSnapshotProvider", 159, "DeviceSnapshotService");
			}
			catch (OperationCanceledException)
			{
				this.Logger.Debug("Fetch data from provider " + snapshotProvider.SnapshotName.Value + " has been cancelled.", "TryGetDataFromSnapshotProvider", 164, "DeviceSnapshotService");
				success = false;
			}
			catch (Exception e)
			{
				this.Logger.Error("Getting data from provider " + snapshotProvider.SnapshotName.Value + " failed with exception.", e, "TryGetDataFromSnapshotProvider", 170);
				success = false;
			}
			return new ValueTuple<bool, IEnumerable<IEnumerable<string>>>(success, dataLines);
		}

		/// <summary>
		/// Resolves each service ID listed in the contract and keeps only providers that report
		/// they can supply data, paired with their snapshot name. References to the others are
		/// disposed at once. A null Services list yields an empty list, and the caller owns the
		/// returned references.
		/// </summary>
		private async Task<IList<ValueTuple<ServiceReference<ISnapshotProvider>, string>>> GetSnapshotProviders()
		{
			List<ValueTuple<ServiceReference<ISnapshotProvider>, string>> snapshotProviders = new List<ValueTuple<ServiceReference<ISnapshotProvider>, string>>();
			foreach (string snapshotProviderId in base.Contract.Services ?? Enumerable.Empty<string>())
			{
				ServiceReference<ISnapshotProvider> snapshotProvider = this._serviceManager.Get<ISnapshotProvider>(snapshotProviderId, null);
				if (await snapshotProvider.Service.CanProvideSnapshotData())
				{
					snapshotProviders.Add(new ValueTuple<ServiceReference<ISnapshotProvider>, string>(snapshotProvider, snapshotProvider.Service.SnapshotName.Value));
				}
				else
				{
					snapshotProvider.Dispose();
				}
			}
			return snapshotProviders;
		}

		/// <summary>
		/// Encrypts the workbook stream into a new stream, using a key read from a resource
		/// embedded in this assembly. It then rewinds the result to position 0 so the caller reads
		/// it from the start.
		/// </summary>
		private MemoryStream EncryptForCustomer(MemoryStream memoryStream)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			MemoryStream encrypted = new MemoryStream();
			using (Stream keyStream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".EncryptionKey"))
			{
				Encryption.EncryptToStream(memoryStream, encrypted, keyStream);
				encrypted.Position = 0L;
			}
			return encrypted;
		}

		/// <summary>
		/// Returns the result, the workbook stream and whether that stream was encrypted; the
		/// stream is null unless the run succeeds. A failing provider stops the loop and yields
		/// Failure, and cancellation yields Canceled. Other exceptions propagate after finally
		/// runs.
		/// </summary>
		public async Task<ValueTuple<OperationResult, MemoryStream, bool>> CreateSnapshot(Action<int> percentageChanged, CancellationToken token)
		{
			MemoryStream memoryStream = new MemoryStream();
			IList<ValueTuple<ServiceReference<ISnapshotProvider>, string>> providers = null;
			bool encryptedSnapshotSaved = false;
			try
			{
				// A fresh source is made for each run. The registration below makes cancelling the
				// caller's token cancel this source as well, and DisableCommunication can cancel
				// it too.
				this._cancellationTokenSource = new CancellationTokenSource();
				token.Register(delegate()
				{
					try
					{
						this._cancellationTokenSource?.Cancel();
					}
					catch (Exception e)
					{
						this.Logger.Error("Cancelling token failed.", e, "CreateSnapshot", 216);
					}
				});
				providers = await this.GetSnapshotProviders();
				// Provider text is gathered with the context language set to en-US for the span of
				// this using block.
				using (this.Context.Environment.ChangeLanguage("en-US"))
				{
					await Task.Delay(1000);
					bool snapshotCreated = true;
					this._fetchTask = Task.Run<ValueTuple<OperationResult, MemoryStream, bool>>(async delegate()
					{
						Worksheet worksheet = new Worksheet("Device Information");
						int lineNumber = 0;
						// Row 0 holds the timestamp label, and skipping one more row leaves
						// lineNumber at 2. AddToHistoryWorksheet adds 2 before writing, so the
						// first provider's title lands on row 4.
						worksheet.Cells[lineNumber++, 0] = string.Format("{0}Labnr = {1}", Separator, DateTimeOffset.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
						lineNumber = lineNumber + 1;
						int numberOfConnections = providers.Count;
						int processedCount = 0;
						int percentage = 0;
						if (percentageChanged != null)
						{
							percentageChanged(percentage);
						}
						foreach (ValueTuple<ServiceReference<ISnapshotProvider>, string> valueTuple in providers)
						{
							ServiceReference<ISnapshotProvider> snapshotProviderConnection = valueTuple.Item1;
							using (snapshotProviderConnection)
							{
								// Checked before each provider so that a cancel between providers
								// stops the run; the exception reaches the outer catch through the
								// awaited task.
								if (this._cancellationTokenSource.IsCancellationRequested)
								{
									throw new OperationCanceledException();
								}
								(bool success, IEnumerable<IEnumerable<string>> dataLines) = await this.TryGetDataFromSnapshotProvider(snapshotProviderConnection.Service, this._cancellationTokenSource.Token);
								if (success)
								{
									lineNumber = await this.AddToHistoryWorksheet(dataLines, worksheet, lineNumber, this._cancellationTokenSource.Token);
								}
								else
								{
									this.Logger.Error("Error bij ophalen data. Proces wordt afgebroken!", null, "CreateSnapshot", 268);
									snapshotCreated = false;
									break;
								}
								processedCount = processedCount + 1;
								// Example: with 3 providers, 1/3*100 = 33.3 truncates to 33 after
								// the first, and the value is 100 after the last. With no
								// providers the loop body never runs, so nothing divides by zero.
								percentage = (int)((double)processedCount / (double)numberOfConnections * 100.0);
								if (percentageChanged != null)
								{
									percentageChanged(percentage);
								}
							}
						}
						if (!snapshotCreated)
						{
							return new ValueTuple<OperationResult, MemoryStream, bool>(OperationResult.Failure(null), null, encryptedSnapshotSaved);
						}
						Workbook workbook = new Workbook();
						worksheet.FreezeTopRow();
						workbook.Add(worksheet);
						workbook.Save(memoryStream, true);
						// Encryption is applied only when the validator finds a decrypt file in
						// _directory; the flag tells the caller which form was returned.
						QAKeyValidator qaKeyValidator = new QAKeyValidator(this._directory, this.Logger);
						if (qaKeyValidator.CheckForDecryptFile())
						{
							memoryStream = this.EncryptForCustomer(memoryStream);
							encryptedSnapshotSaved = true;
						}
						return new ValueTuple<OperationResult, MemoryStream, bool>(OperationResult.Success(), memoryStream, encryptedSnapshotSaved);
					}, this._cancellationTokenSource.Token);
					return await this._fetchTask;
				}
			}
			catch (OperationCanceledException ex)
			{
				this.Logger.Debug(ex.Message, "CreateSnapshot", 304, "DeviceSnapshotService");
				memoryStream.Dispose();
				memoryStream = null;
				return new ValueTuple<OperationResult, MemoryStream, bool>(OperationResult.Canceled(), null, encryptedSnapshotSaved);
			}
			finally
			{
				// Cleared here so that a later CancelFetchTask sees null and its null-conditional
				// Cancel does nothing.
				this._cancellationTokenSource.Dispose();
				this._cancellationTokenSource = null;
				// Providers not reached (cancelled, or after a failing one) are handed back too.
				foreach (ValueTuple<ServiceReference<ISnapshotProvider>, string> provider in providers ?? Array.Empty<ValueTuple<ServiceReference<ISnapshotProvider>, string>>())
				{
					provider.Item1.Dispose();
				}
			}
		}

		/// <summary>
		/// Leaves two blank rows after the previous block, then writes each inner sequence as one
		/// row, one item per column from column 0, setting each touched column to width 20.
		/// Example: passed 2 with a title row and 3 data rows, it writes rows 4 to 7 and returns 8.
		/// </summary>
		private Task<int> AddToHistoryWorksheet(IEnumerable<IEnumerable<string>> data, Worksheet sht, int lineNumber, CancellationToken token)
		{
			lineNumber += 2;
			foreach (IEnumerable<string> line in data)
			{
				int position = 0;
				foreach (string item in line)
				{
					sht.ColumnWidths[position] = 20.0;
					sht.Cells[lineNumber, position++] = item;
				}
				lineNumber++;
			}
			return Task.FromResult<int>(lineNumber);
		}
	}
}

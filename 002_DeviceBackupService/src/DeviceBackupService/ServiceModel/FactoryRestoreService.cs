/*
 * Restores a device's parameter set from a detailed backup fetched over HTTP. FactoryRestore
 * downloads the backup bytes through ReadDetailedBackup and parses them into packets. It then
 * writes a copy-parameter-block command to enable parameter writing, writes each packet to the
 * device object it addresses, and finally sends a warm start. Packet writes that fail are
 * collected and returned instead of stopping the run, while a cancelled write, a parse error or a
 * failed enable or warm-start write ends it with a failure result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Communication;
using Communication.Extensions;
using Communication.Utils;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using DeviceBackupService.ServiceModel.Pick;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace DeviceBackupService.ServiceModel
{
	[SuppressMessage("Usage", "TYD008:Async method should return Task instead of void")]
	internal class FactoryRestoreService : Service<IDeviceBackupServiceContract>, IFactoryRestoreService, IService
	{
		private readonly IDeviceCommunication deviceCommunication;

		/// <summary>
		/// Applies only to the enable and warm-start writes; the per-packet writes are awaited
		/// without a limit.
		/// </summary>
		private const int WriteTimeoutMs = 6000;

		private IServiceManager serviceManager;

		public FactoryRestoreService(IContext context)
			: base(context)
		{
			deviceCommunication = context.DeviceAccess.DeviceCommunication;
			serviceManager = context.IoCContainer.Resolve<IServiceManager>();
		}

		/// <summary>
		/// Returns the status and the bytes together, with null bytes on every failure path; a 404
		/// maps to BadSerial, while other error statuses and exceptions end in a failure with None.
		/// </summary>
		private async Task<Tuple<OperationResult<FactoreRestoreStatus>, byte[]>> ReadDetailedBackup(string packageName)
		{
			base.Logger.Info("Read detailed backup from " + packageName);
			using (HttpClient httpClient = new HttpClient())
			{
				try
				{
					HttpResponseMessage httpResponseMessage = await httpClient.GetAsync("http://" + packageName);
					HttpResponseMessage response = httpResponseMessage;
					if (!response.IsSuccessStatusCode)
					{
						// Any other non-success status leaves the try block and reaches the
						// generic failure return below.
						if (response.StatusCode == HttpStatusCode.NotFound)
						{
							base.Logger.Error("Missing uploaded detailed backup", null);
							return new Tuple<OperationResult<FactoreRestoreStatus>, byte[]>(OperationResult.Failure<FactoreRestoreStatus>(FactoreRestoreStatus.BadSerial), null);
						}
					}
					else
					{
						byte[] item = await response.Content.ReadAsByteArrayAsync();
						base.Logger.Info("Reading uploaded detailed backup successful");
						return new Tuple<OperationResult<FactoreRestoreStatus>, byte[]>(OperationResult.Success(FactoreRestoreStatus.None), item);
					}
				}
				catch (Exception ex)
				{
					base.Logger.Error("Failed to read detailed backup", ex);
				}
			}
			return new Tuple<OperationResult<FactoreRestoreStatus>, byte[]>(OperationResult.Failure<FactoreRestoreStatus>(FactoreRestoreStatus.None), null);
		}

		public async Task<ValueTuple<OperationResult<FactoreRestoreStatus>, IEnumerable<string>>> FactoryRestore(string packageName, Action<double> progressCallback)
		{
			List<string> failedEntries = new List<string>();
			(OperationResult<FactoreRestoreStatus> readResult, byte[] backupData) = await ReadDetailedBackup(packageName);
			if (readResult.IsFailedOrCanceled)
			{
				// Passes the read's ExtendedStatus on, so a caller can tell a missing backup
				// (BadSerial) from other read errors.
				return new ValueTuple<OperationResult<FactoreRestoreStatus>, IEnumerable<string>>(OperationResult.Failure<FactoreRestoreStatus>(readResult.ExtendedStatus), failedEntries);
			}
			PickRecordParser parser;
			try
			{
				// Parsing completes before any device write, so malformed backup data aborts
				// without changing the device.
				parser = PickFactory.Create(backupData, base.Logger);
				parser.UpdateEntries();
			}
			catch (Exception ex)
			{
				base.Logger.Error("Failed to parse the detailed backup", ex);
				return new ValueTuple<OperationResult<FactoreRestoreStatus>, IEnumerable<string>>(OperationResult.Failure<FactoreRestoreStatus>(FactoreRestoreStatus.None), failedEntries);
			}
			// Parameter writing must be enabled first; if this write does not succeed, no packet
			// is written.
			if (await TimeoutTask.Run(deviceCommunication.WriteAsync(new IArgument[] { base.Contract.CopyParameterBlock }, Id), RequestStatus.Failure, WriteTimeoutMs) != RequestStatus.Success)
			{
				base.Logger.Error("CopyParameterBlock failed on enabling parameter writing", null);
				return new ValueTuple<OperationResult<FactoreRestoreStatus>, IEnumerable<string>>(OperationResult.Failure<FactoreRestoreStatus>(FactoreRestoreStatus.None), failedEntries);
			}
			int index = 0;
			foreach (PickPacket current in parser.Entries)
			{
				// The packet's Id becomes the object number and its MessageType the sub-number.
				GdcDeviceObjectId id = new GdcDeviceObjectId
				{
					ObjNo = (uint)current.Id,
					SubNo = (uint)current.MessageType
				};
				RequestStatus requestStatus = await deviceCommunication.WriteAsync(id, current.Payload, Id);
				// Cancelled stops the whole restore and returns the entries that failed so far,
				// while Failure only records the packet and moves on.
				if (requestStatus == RequestStatus.Cancelled)
				{
					base.Logger.Error("SetClear can not be executed", null);
					return new ValueTuple<OperationResult<FactoreRestoreStatus>, IEnumerable<string>>(OperationResult.Failure<FactoreRestoreStatus>(FactoreRestoreStatus.None), failedEntries);
				}
				if (requestStatus == RequestStatus.Failure)
				{
					base.Logger.Warn("SetClear Data failed " + current.ToString());
					failedEntries.Add(current.ToString());
				}
				// Reported after each packet that was not cancelled; with 4 entries the values are
				// 25, 50, 75 and 100.
				progressCallback?.Invoke(100.0 * (double)(index + 1) / (double)parser.Entries.Count);
				index++;
			}
			// The warm start is sent even when some entries failed, and the success result still
			// carries those entries to the caller.
			if (await TimeoutTask.Run(deviceCommunication.WriteAsync(new IArgument[] { base.Contract.Warmstart }, Id), RequestStatus.Failure, WriteTimeoutMs) != RequestStatus.Success)
			{
				base.Logger.Error("Send Warmstart failed", null);
				return new ValueTuple<OperationResult<FactoreRestoreStatus>, IEnumerable<string>>(OperationResult.Failure<FactoreRestoreStatus>(FactoreRestoreStatus.None), failedEntries);
			}
			base.Logger.Info("Executed Parameterset copy, Restart initiated");
			return new ValueTuple<OperationResult<FactoreRestoreStatus>, IEnumerable<string>>(OperationResult.Success(FactoreRestoreStatus.None), failedEntries);
		}

		public AccessRole GetFactoryRestoreRequiredAccessLevel()
		{
			return base.Contract.FactoryRestoreAccessLevel;
		}

		/// <summary>
		/// This service supplies neither snapshot data nor report content.
		/// </summary>
		public override Task<bool> CanProvideSnapshotData()
		{
			return Task.FromResult(result: false);
		}

		public override Task<bool> CanProvideReportContent()
		{
			return Task.FromResult(result: false);
		}
	}
}

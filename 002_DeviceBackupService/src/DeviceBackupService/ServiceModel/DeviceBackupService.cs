using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using DeviceBackupService.Internationalization;
using DeviceMetaInfo.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.Enums;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using De.Jaldeto.DeviceBackup;
using HMI.Core.DeviceAccess;

namespace DeviceBackupService.ServiceModel
{
	public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService, IService
	{
		private const int ResponseTimeoutMs = 5000;
		private readonly IDeviceCommunication deviceCommunication;
		private List<Communication.BaseDeviceObjectId> deviceObjectIds;
		private DeviceBackup backup;
		private const int ChunkSize = 600;
		private readonly HostType runningHost;
		private readonly IServiceManager serviceManager;
		private HashSet<string> categories;
		private DeviceBackupTexts resources;
		private AccessRole accessRole;
		
		public DeviceBackupService(IContext context) : base(context)
		{
			deviceCommunication = context.DeviceAccess.DeviceCommunication;
			runningHost = context.RunningHost;
			serviceManager = context.IoCContainer.Resolve<IServiceManager>();
			Resources = Context.TextResourceManager.DeviceBackupTexts();
			Contract.Initialize(new DeviceOperation(RunBackupOperation), new DeviceOperation(RunRestoreOperation));
		}

		public bool IsCategoryBasedRestoreAvailable => Contract.IsCategoryBasedRestoreAvailable;

		public DeviceBackupTexts Resources
		{
			get => resources;
			private set => resources = value;
		}

		public Dictionary<string, string> GetCategories()
		{
			var result = new Dictionary<string, string>();
			// Throws if InitializeParametersMetaInfo has not run yet, because categories is still
			// null until then.
			categories.ToList().ForEach(c => result.Add(c, GetLocalizedText(c)));
			return result;
		}

		private async Task<RequestStatus> RunBackupOperation(IEnumerable<IArgument> args)
		{
			return await Contract.ReadDeviceQuery((ushort)ParameterReadingAccessLevel.Read);
		}

		private async Task<RequestStatus> RunRestoreOperation(IEnumerable<IArgument> args)
		{

			return await Contract.WriteConfigurations((ushort)ParameterReadingAccessLevel.Write);
		}

		private string GetLocalizedText(string aslCategory)
		{
			// The resource key drops "ReadAccessLevel" from the category name and adds the
			// "Restore" prefix, so "XReadAccessLevel" looks up "RestoreX".
			return Resources.GetResource("Restore" + aslCategory.Replace("ReadAccessLevel", ""));
		}
		
		protected async Task<BackupEntryHeader> GetDeviceHwInfo()
		{
			var getDevicetype = await serviceManager.GetService<ISensorTypeIdentificationService>()
				.GetSensorType(await Context.DeviceAccess.DeviceCommunication.ReadElectronicSerialNumber(), true);

			if (!getDevicetype.Success)
			{
				// An unidentified sensor yields a header with an empty system name and zeroed type
				// fields rather than failing.
				return new BackupEntryHeader("")
				{
					DeviceSTypeId = 0,
					DeviceHwType = 0,
					DeviceVersionInfo = 0
				};
			}

			return new BackupEntryHeader(Context.SystemName)
			{
				DeviceSTypeId = getDevicetype.Result.STypeId,
				DeviceHwType = getDevicetype.Result.SType?.HardwareVersion ?? 0,
				DeviceVersionInfo = getDevicetype.Result.SType?.VersionInfo ?? 0,
				DeviceEsn = getDevicetype.Result.ElectronicSerialNumber
			};
		}
		
		private async Task<(bool Success, string ElectronicRevision)> ValidateBackupAsync()
		{
			var esn = await deviceCommunication.ReadElectronicSerialNumber();
			// A missing or blank serial number fails validation; an unknown sensor type still
			// passes with a null revision.
			if (string.IsNullOrWhiteSpace(esn)) return (false, null);

			string electronicRevision = null;

			var sensorTypeIdentification = serviceManager?.GetService<ISensorTypeIdentificationService>();

			var result = await sensorTypeIdentification.GetSensorType(esn);
			if (result.Success)
			{
				electronicRevision = result.Result?.SType?.Name;
			}
			return (true, electronicRevision);
		}

		public void InitializeParametersMetaInfo(string electronicRevision)
		{
			if (!Directory.Exists(Contract.BackupFolderPath))
			{
				DirectoryInfo di = Directory.CreateDirectory(Contract.BackupFolderPath);
			}
			
			try
			{
				// A parse failure is logged and swallowed, so the service still initializes;
				// backup keeps whatever value it held before this call.
				backup = DeviceBackup.Parser.ParseFrom(Contract.GetDeviceBackupFileStream(electronicRevision, Logger));
			}
			catch (Exception ex)
			{
				Logger.Error("Error while loading DeviceBackup : " + ex.Message, methodName: nameof(InitializeParametersMetaInfo), sourceLineNumber: 133);
			}

			deviceObjectIds = new List<Communication.BaseDeviceObjectId>();
			if (backup != null)
			{
				// Parameter ids come only from a successfully parsed backup definition; if parsing
				// failed, the list stays empty and no categories are offered.
				deviceObjectIds = backup.Parameters.Select(p=> new Communication.BaseDeviceObjectId(p.Definition, p.ElementIndex)).ToList();
			}

			categories = new HashSet<string>();
			foreach (var id in deviceObjectIds)
			{
				// Each id may belong to several categories; the set keeps one entry per category
				// name across all parameters.
				categories.UnionWith(id.AslCategory);
			}
		}

		public Task<bool> DeleteEntries(params string[] files)
		{
			// A null array is rejected, but an empty array deletes nothing and returns true.
			if (files is null) throw new ArgumentNullException(nameof(files));

			foreach (var file in files)
			{
				try
				{
					// Each failure is logged and the loop moves on to the next file; the task
					// still returns true.
					File.Delete(file);
				}
				catch (Exception ex)
				{
					Logger.Error("Deleting backup file entry " + file, ex, nameof(DeleteEntries), 159);
				}
			}
			return Task.FromResult(true);
		}

		public async Task<IEnumerable<IBackupFile>> GetBackupFileEntries()
		{
			var sensorTypeIdentification = serviceManager?.GetService<ISensorTypeIdentificationService>();
			var currentSensorVersion = await Contract.GetSensorVersionMetaData(Context.DeviceAccess);
			string electronicRevision = null;
			// Returns null, not an empty list, when no sensor version was read or the sensor type
			// cannot be identified.
			if (currentSensorVersion.CurrentReadSensorVersion != null)
			{
				var result = await sensorTypeIdentification
					.GetSensorType(await Context.DeviceAccess.DeviceCommunication.ReadElectronicSerialNumber());
				if (result.Success)
				{
					electronicRevision = result.Result?.SType?.Name;
					var deviceHwInfo = await GetDeviceHwInfo();

					return await Contract
						.GetBackupFileEntries();
				}
			}
			return null;
		}
		
		public async Task<OperationResult<IEnumerable<IBackupParameter>>> ReadParametersFromDevice(IBackupFile backupFile, CancellationToken stopRead, Action<double> progressCallback)
		{
			if (await InitializeContractPropertiesBeforeAction(stopRead))
			{
				// When this context already holds the device lock, the read runs directly and the
				// lock is left with its current owner instead of being requested and released
				// here.
				if (Context.DeviceLocker.IsLocked(Context.LockId))
					return await Task<OperationResult<IEnumerable<IBackupParameter>>>.Run(() => Contract.ReadDataByIdsFromDevice(backupFile, stopRead, progressCallback, OperationType.DeviceLockingSingleRead, deviceCommunication));
				
				// WaitTillFree blocks until the lock is free; a refusal is reported as a message
				// timeout.
				var deviceResult = await Context.DeviceLocker.RequestDevice(DeviceLockingOption.WaitTillFree, Context.LockId);
				if (!deviceResult.Granted)
				{
					return OperationResult<IEnumerable<IBackupParameter>>.CreateFailureResult((int)ComFailureCodes.MessageTimeOut, ErrorCode.MessageTimeOut, "");
				}
				
				try
				{
					return await Task<OperationResult<IEnumerable<IBackupParameter>>>.Run(() => Contract.ReadDataByIdsFromDevice(backupFile, stopRead, progressCallback, OperationType.DeviceLockingSingleRead, deviceCommunication));
				}
				finally
				{
					// Releases only the lock taken above, even when the read throws or is
					// cancelled.
					Context.DeviceLocker.ReleaseDevice(Context.LockId);
				}
			}

			// Reached when the contract properties could not be initialized before the read.
			return OperationResult<IEnumerable<IBackupParameter>>.CreateFailureResult((int)ComFailureCodes.CommunicationError, ErrorCode.CommunicationError, "");
		}
	}
}

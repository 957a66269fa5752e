/*
 * Provides device backup and restore by registering its backup and restore operations with the
 * contract, loading parameter metadata for a device's electronic revision and exposing parameter
 * categories, backup file entries and device parameter reads. InitializeParametersMetaInfo must
 * run before GetCategories, because it fills the backup, the object id list and the category set
 * that later calls share. A failed load is logged and leaves an empty id list and an empty
 * category set.
 */
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using DeviceBackupService.Internationalization;
using HMI.Core;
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
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core.DeviceAccess;

namespace DeviceBackupService.ServiceModel
{
	public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService, IService
	{
		private const int ResponseTimeoutMs = 5000;
		private readonly IDeviceCommunication deviceCommunication;
		private List<Communication.BaseDeviceObjectId> deviceObjectIds;
		private DeviceBackup backup;
		private const int RestoreLoginTimeout = 600;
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
			// The contract keeps these two delegates and calls them to run a backup or a restore;
			// each one only awaits another method of this class.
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
			// Each category maps to its localized text; keys cannot repeat because the source is a
			// HashSet, but a null set (metadata not yet initialized) throws here.
			categories.ToList().ForEach(c => result.Add(c, GetLocalizedText(c)));
			return result;
		}

		private async Task<RequestStatus> RunBackupOperation(IEnumerable<IArgument> args)
		{
			return await GetBackupParameterStatusAsync(args);
		}

		private async Task<RequestStatus> RunRestoreOperation(IEnumerable<IArgument> args)
		{

			return await WriteWithDelayAsync(args);
		}

		private string GetLocalizedText(string aslCategory)
		{
			// The resource key drops "ReadAccessLevel" and prefixes "Restore", so
			// "ReadAccessLevelService" becomes "RestoreService".
			return Resources.GetResource("Restore" + aslCategory.Replace("ReadAccessLevel", ""));
		}
		
		private async Task<(bool Success, string ElectronicRevision)> ValidateBackupAsync()
		{
			var (hwRead, hwIdentification) = await serviceManager.ExecuteOnService<IDeviceInfo, (bool, HwIdentificationData)>(deviceInfo => deviceInfo.ReadHwIdentification());
			// The serial number only has to be present: a failed hardware read or a blank serial
			// fails validation with a null revision.
			var esn = hwRead ? hwIdentification?.SerialNumber : null;
			if (string.IsNullOrWhiteSpace(esn)) return (false, null);

			string electronicRevision = hwIdentification.ElectronicRevision;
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
				// If parsing throws, backup keeps its previous value (null on the first call), so
				// the lists below come from that earlier backup.
				backup = DeviceBackup.Parser.ParseFrom(Contract.GetDeviceBackupFileStream(electronicRevision, Logger));
			}
			catch (Exception ex)
			{
				Logger.Error("Error while loading DeviceBackup : " + ex.Message, null, nameof(InitializeParametersMetaInfo), 133);
			}

			deviceObjectIds = new List<Communication.BaseDeviceObjectId>();
			if (backup != null)
			{
				// Parameters the mapper cannot map come back null and are dropped.
				deviceObjectIds = backup.Parameters.Select(Proto.ObjectIdMapper.MapFromProto).Where(id => id != null).ToList();
			}

			categories = new HashSet<string>();
			foreach (var id in deviceObjectIds)
			{
				// An id can carry several categories; the union merges them all without
				// duplicates.
				categories.UnionWith(id.AslCategory);
			}
		}

		public Task<bool> DeleteEntries(params string[] files)
		{
			if (files is null) throw new ArgumentNullException(nameof(files));

			foreach (var file in files)
			{
				try
				{
					// Each file is deleted on its own; a failure is logged and the loop goes on,
					// and the method returns true either way.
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
			return await GetAvailableBackupFiles();
		}
		
		public async Task<OperationResult<IEnumerable<IBackupParameter>>> ReadParametersFromDevice(IBackupFile backupFile, CancellationToken stopRead, Action<double> progressCallback)
		{
			return await ReadParameters(backupFile, progressCallback, stopRead);
		}
	}
}

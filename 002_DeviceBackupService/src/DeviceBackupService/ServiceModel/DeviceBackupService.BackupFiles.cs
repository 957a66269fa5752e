/*
 * Lists the backup files in the configured backup folder, using a header that describes the
 * current device's hardware. GetAvailableBackupFiles first builds that header through
 * GetDeviceHwInfo. If no header can be built, no files are returned. Files with the backup
 * extension are parsed first. Every other folder file is then offered to each legacy loader in
 * turn. GetDataAsync retries a timed request until it yields a status other than Cancelled.
 */
namespace DeviceBackupService.ServiceModel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Communication.Extensions;
    using Communication.Utils;
    using Contract.Common;
    using Contract.ServiceModel;
    using DeviceIdentificationService.Contract.ServiceModel;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Services;
    using HMI.Core.Services.WriteLockService.ServiceModel;
    using HMI.Core.Utils;

    /// <summary>
    /// Service to ease the refurbishing of devices. This service can backup a set of settings
    /// from devices and load them onto a newly installed.
    /// </summary>
    public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService, IService
    {
        /// <inheritdoc/>
        public async Task<IEnumerable<IBackupFile>> GetAvailableBackupFiles()
        {
            // Holds the paths that the extension-based pass accepted, so that the legacy pass
            // below skips them.
            var loadedBackupFiles = new List<string>();

            var hw = await this.GetDeviceHwInfo();
            // If hardware identification or meta info cannot be read, the method lists nothing at
            // all.
            if (hw is null)
            {
                return Enumerable.Empty<IBackupFile>();
            }

            var containers = new List<IBackupFile>();

            var backupFiles = Directory.EnumerateFiles(this.Contract.BackupFolderPath, "*" + BackupEntry.Extension).EmptyIfNull();

            foreach (var backupFile in backupFiles)
            {
                try
                {
                    // A null result leaves the file out. An exception is only logged, and that
                    // file then stays available to the legacy loaders.
                    var hwInfo = BackupEntry.FromFile(hw, this.deviceObjectIds, backupFile, this.Logger, this.Resources);
                    if (hwInfo is not null)
                    {
                        containers.Add(hwInfo);
                        loadedBackupFiles.Add(backupFile);
                    }
                }
                catch
                {
                    this.Logger.Error("Error loading information from " + backupFile, null, "7E745B4E-D0EE-46AB-85B3-FE84B275284A", 191);
                }
            }

            if (this.Contract.LegacyBackupFileLoaders is not null)
            {
                // This enumeration takes files of any extension. Backup-extension files that threw
                // or returned null above are therefore offered to the legacy loaders too.
                var hwNoBackupFiles = Directory
                    .EnumerateFiles(this.Contract.BackupFolderPath)
                    .EmptyIfNull()
                    .Where(p => !loadedBackupFiles.Contains(p));

                foreach (var pathInfo in hwNoBackupFiles)
                {
                    // The first loader that returns a non-null container wins, and the loop
                    // breaks. A loader exception is swallowed so the next loader gets its turn.
                    foreach (var dataContainerLoader in this.Contract.LegacyBackupFileLoaders)
                    {
                        try
                        {
                            var container = dataContainerLoader.Load(hw.DeviceType, hw.SerialNumber, pathInfo);
                            if (container is not null)
                            {
                                containers.Add(container);
                                break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return containers;
        }

        private async Task<BackupEntryHeader> GetDeviceHwInfo()
        {
            BackupEntryHeader header = null;

            var (hwRequested, alternativeDeviceName) = await this.ValidateBackupAsync();

            // When ValidateBackupAsync reports no hardware request, its alternative name is
            // replaced by a fixed label.
            if (!hwRequested)
            {
                alternativeDeviceName = "DeviceBackupService Current HW";
            }

            try
            {
                // The using block disposes the handle that the service manager returned, once both
                // reads finish.
                using (var identificationService = this.serviceManager.Get<IDeviceInfo>(out var deviceInfo, null))
                {
                    HwIdentificationData identificationHwInfo = null;
                    bool isValidHwInfo = false;
                    IMetaInfo metaInfo = null;

                    (isValidHwInfo, identificationHwInfo) = await deviceInfo.ReadHwIdentification();
                    metaInfo = await deviceInfo.ReadMetaInfo();

                    // A header is built only when the hardware identification is valid and meta
                    // info exists. Otherwise header stays null, and the caller returns an empty
                    // list.
                    if (isValidHwInfo && metaInfo is not null)
                    {
                        header = BackupEntryHeader.CreateCurrent(this.Contract, identificationHwInfo, metaInfo, alternativeDeviceName, this.runningHost);
                    }
                }
            }
            catch (ServiceManagerException ex)
            {
                // Only ServiceManagerException is caught here. Any other exception from the reads
                // propagates to the caller.
                this.Logger.Error("Unable to query data from DeviceMetaInfo", ex, "59D2E5ED-BB86-4EEB-A516-4509C5C1AD6D", 98);
            }

            return header;
        }

        private async Task<Tuple<RequestStatus, byte[]>> GetDataAsync(Task<Tuple<RequestStatus, byte[]>> requestTask, int timeoutMs)
        {
            // This value serves as the fallback for TimeoutTask.Run, and is also the final result
            // if every attempt times out.
            var receivedData = Tuple.Create(RequestStatus.Cancelled, new byte[0]);

            // The loop makes TotalRetriesOnTimeout + 1 attempts. For example, 2 gives three
            // attempts. Every attempt awaits the same requestTask with a fresh timeout.
            for (int retries = 0; retries <= this.Contract.TotalRetriesOnTimeout; retries++)
            {
                var (status, data) = await TimeoutTask.Run(requestTask, receivedData, timeoutMs);

                if (status != RequestStatus.Cancelled)
                {
                    // Valid data
                    return Tuple.Create(status, data);
                }
            }

            // This line is reached only when every attempt came back Cancelled, and it returns
            // Cancelled with an empty payload.
            return receivedData;
        }
    }
}

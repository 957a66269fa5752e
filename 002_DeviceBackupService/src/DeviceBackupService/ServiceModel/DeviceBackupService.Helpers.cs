/*
 * Helper members of the backup service: they expose the contract's backup folder and restore
 * access level, turn item counts into percentage progress, check a device object's communication
 * link, and decline snapshot and report content.
 */
using System;
using HMI.Core;
using HMI.Core.Services;
using HMI.Base.Communication;
using Communication;
using System.Threading.Tasks;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;

namespace DeviceBackupService.ServiceModel
{
    public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService
    {
        public string BackupLocation => Contract.BackupFolderPath;

        public AccessRole GetRestoreRequiredAccessLevel()
        {
            return Contract.RestoreAccessLevel;
        }

        private void ReportProgress(Action<double> progress, int current, int total)
        {
            // Uses double arithmetic, so 3 of 4 reports 75; a total of 0 gives Infinity or NaN
            // instead of throwing.
            progress?.Invoke(100d * current / total);
        }

        private bool HasCommunicationLink(BaseDeviceObjectId deviceObjectId)
        {
            var dataModelId = deviceObjectId as IDataModelParameterDeviceObjectId;
            // Ids of any other kind count as linked.
            if (dataModelId == null)
                return true;

            return !string.IsNullOrEmpty(dataModelId.CommunicationLinkId);
        }

        /// <summary>
        /// Both capabilities answer false without any asynchronous work.
        /// </summary>
        public override Task<bool> CanProvideSnapshotData() => Task.FromResult(false);

        public override Task<bool> CanProvideReportContent() => Task.FromResult(false);
    }
}

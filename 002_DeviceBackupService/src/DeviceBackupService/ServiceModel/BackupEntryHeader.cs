// Stand-in written from its callers (DeviceBackupService, BackupEntry): the header written in front
// of each backup file. It names the device the backup was taken from and the file format version,
// and tells whether a backup file fits the connected device. Its field numbers are this build's own.
using System.Text;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core;
using ProtoBuf;

namespace DeviceBackupService.ServiceModel
{
    [ProtoContract(AsReferenceDefault = true)]
    public class BackupEntryHeader : IBackupFileHeader
    {
        /// <summary>
        /// The format this build writes. Files of the same major version and no newer than this one
        /// can be read.
        /// </summary>
        public static readonly FileVersion CurrentVersion = new FileVersion(1, 0, 0);

        private IDeviceBackupServiceContract contract;

        [ProtoMember(21)]
        public string SerialNumber { get; set; }

        [ProtoMember(22)]
        public string ERNumber { get; set; }

        [ProtoMember(23)]
        public string ElectronicRevision { get; set; }

        [ProtoMember(24)]
        public string DeviceType { get; set; }

        [ProtoMember(25)]
        public string DataModelVersion { get; set; }

        [ProtoMember(26)]
        public string CGProduction { get; set; }

        [ProtoMember(27)]
        public FileVersion Version { get; set; }

        [ProtoMember(28)]
        public string DeviceName { get; set; }

        [ProtoMember(29)]
        public string AppVersion { get; set; }

        [ProtoMember(30)]
        public HostType CreatedBy { get; set; }

        [ProtoIgnore]
        public bool IsVersionSupported => Version is not null && Version.Major == CurrentVersion.Major && Version <= CurrentVersion;

        /// <summary>
        /// The header of the connected device, as a new backup of it is written and as backup files
        /// are checked against it.
        /// </summary>
        public static BackupEntryHeader CreateCurrent(IDeviceBackupServiceContract contract, HwIdentificationData hwIdentification, IMetaInfo metaInfo, string deviceName, HostType runningHost)
        {
            return new BackupEntryHeader
            {
                contract = contract,
                SerialNumber = hwIdentification.SerialNumber,
                ERNumber = hwIdentification.ERConverterNumber,
                ElectronicRevision = hwIdentification.ElectronicRevision,
                DataModelVersion = hwIdentification.DataModelVersion,
                CGProduction = hwIdentification.CGProductionNumber,
                DeviceType = metaInfo.DeviceType.ToString(),
                DeviceName = deviceName,
                AppVersion = contract?.AppVersion,
                CreatedBy = runningHost,
                Version = CurrentVersion.Clone()
            };
        }

        /// <summary>
        /// Compares a backup file's header with this one, the connected device's. Another device
        /// type, ER number or CG production number never fits. The serial number is checked by the
        /// contract's validator, and only when the backup holds the sensor's own settings
        /// (hasCriticalSection), which belong to one device.
        /// </summary>
        public CompatibilityStatus CheckFileCompatibility(IBackupFileHeader fileHeader, bool hasCriticalSection)
        {
            if (contract != null && contract.SkipCompatibilityChecks)
                return CompatibilityStatus.Compatible;

            if (fileHeader.DeviceType != DeviceType)
                return CompatibilityStatus.DeviceTypeMismatch;

            if (hasCriticalSection)
            {
                bool serialFits = contract?.SerialNumbersValidator != null
                    ? contract.SerialNumbersValidator(SerialNumber, fileHeader.SerialNumber)
                    : SerialNumber == fileHeader.SerialNumber;
                if (!serialFits)
                    return CompatibilityStatus.SerialNumberMismatch;
            }

            if (fileHeader.ERNumber != ERNumber)
                return CompatibilityStatus.ERNumberMismatch;

            if (fileHeader.CGProduction != CGProduction)
                return CompatibilityStatus.CGProductionNumberMismatch;

            return CompatibilityStatus.Compatible;
        }

        public override string ToString()
        {
            var text = new StringBuilder();
            text.Append("Device: ").Append(DeviceName).Append(" (").Append(DeviceType).Append(')');
            text.Append(", serial number: ").Append(SerialNumber);
            text.Append(", ER number: ").Append(ERNumber);
            text.Append(", electronic revision: ").Append(ElectronicRevision);
            text.Append(", data model version: ").Append(DataModelVersion);
            text.Append(", CG production number: ").Append(CGProduction);
            text.Append(", file version: ").Append(Version);
            return text.ToString();
        }
    }
}

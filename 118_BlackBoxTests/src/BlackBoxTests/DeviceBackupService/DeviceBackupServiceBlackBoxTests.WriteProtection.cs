namespace BlackBoxTests.DeviceBackupService
{
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.Utils;
using HMI.Core.BlackBoxTests;
using global::DeviceBackupService.Contract.ServiceModel;
using DeviceIdentificationService.Contract.ServiceModel;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckDiagnosis.TestFramework;
using CalibrationService.ReferenceCalibration.Contract;
using CalibrationService.ZeroCalibration.Contract;
using CalibrationService.CurrentOutputCalibration.Contract;
using EventLogService.Contract.ServiceModel;
using global::ChangeLogService.Contract.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;


    public partial class DeviceBackupServiceBlackBoxTests
    {
        private List<IBackupFile> BackupFiles = new List<IBackupFile>();

        /// <summary>
        /// Static, so the resource string is looked up once for all instances.
        /// </summary>
        private static string ConfigurationKey = StringResources.GetString(20803);

        private async Task<bool> RestoreBackupAsync(string diagnosisName)
        {
            var taskData = await this.serviceManager.Get<IDiagnosisService>().ReadData();
            return
                taskData.IsSuccess()
                && taskData.Data.Diagnoses.Values.First(_d => _d.ServiceName.OriginalString == diagnosisName).State == DiagnosisState.APPLICATION;
        }

        private async Task<(OperationResult, double)> ReadOperationResultAsync()
        {
            var load = await this.serviceManager.Get<ILoad>().ReadData();
            // The value is read even when the result is not a success, so callers must check the
            // returned OperationResult first.
            return (load.Result, load.Data.ColumnPositions[LoadColumnPosition.LoadWALow].Value);
        }

        private async Task ApplyValueAsync(double systemCurrentLow)
        {
            var devGetList = new List<string>() { "Meter" };
            // Type arguments and "Key=Value" pairs from DeviceInfo are joined into one string, so
            // the checks below can match either a bare type argument or a pair such as
            // Family=RS485Bus.
            var deviceForBackupTypeArgs = String.Join(" ", this.TestFrameworkContext.DeviceTypeArgs, String.Join(" ", TestFrameworkContext.DeviceInfo.Select(entry => $"{entry.Key}={entry.Value}")));

            // These are plain substring tests, so a name found anywhere in the joined string
            // counts, including inside a longer token.
            if (deviceForBackupTypeArgs.Contains(nameof(CategoryClass.FHT)))
            {
                devGetList.AddRange(new string[] { "TransducerSupply", "Plu" });
            }
            if (deviceForBackupTypeArgs.Contains(nameof(SupportedInterfaces.LAN)))
            {
                devGetList.AddRange(new string[] { "Lan" });
            }
            if (deviceForBackupTypeArgs.Contains(nameof(SupportedInterfaces.Ethernet)))
            {
                devGetList.AddRange(new string[] { "Ethernet" });
            }
            if (deviceForBackupTypeArgs.Contains(nameof(CategoryClass.FIU)))
            {
                devGetList.AddRange(new string[] { "FrequencyInput" });
            }
            if (deviceForBackupTypeArgs.Contains($"{nameof(DeviceIdentificationData.Family)}={nameof(DeviceFamily.RS485Bus)}"))
            {
                devGetList.AddRange(new string[] { "Aga8/2", "PtbProtocol", "SpecialSetup" });
            }
            if (deviceForBackupTypeArgs.Contains(nameof(SupportedInterfaces.GSMEXT)))
            {
                devGetList.AddRange(new string[] { "Gsm" });
            }
            if (deviceForBackupTypeArgs.Contains(nameof(DeviceGeneration.FLOWSIC100)))
            {
                devGetList.AddRange(new string[] { "ChangeLog" });
            }

            OperationResult GetArgsResult;
            // devGetList always holds "Meter", so the argument always starts with a space, for
            // example " Meter Lan Ethernet". Sections go in the order they were added above.
            var SettingsDevGet = await this.serviceManager.Get<SettingsService.Contract.ServiceModel.ISettings>().InvokeCommand(settings => settings.DevGet((devGetList.Any() ? " " + String.Join(" ", devGetList) : string.Empty), out GetArgsResult));
        }

        private async Task ReadDeviceInfoAsync()
        {
            // The reference is disposed only after both reads have finished.
            using (var deviceInfoReference = this.serviceManager.Get<IDeviceInfo>(out var deviceInfo, (string)null))
            {
                var metaInfo = await deviceInfo.ReadMetaInfo();
                this.deviceType = metaInfo.DeviceType;
                var hwIdentification = await deviceInfo.ReadHwIdentification();
                // backupPath takes the electronic revision from the second tuple item.
                this.backupPath = hwIdentification.Item2.ElectronicRevision;
            }
        }
    }
}

/*
 * Black-box tests drive the device backup service through live service connections: creating,
 * editing, restoring and deleting backups, checking operator passwords and phase thresholds,
 * factory restore, and write-lock role handling. OneTimeSetUp or ArrangeAsync fill the shared
 * fields that later tests read: deviceType, backupPath, serviceContext, the static scaleFactor and
 * ConfigurationKey, and, for ArrangeAsync, a baseline backup plus an access-role change and a
 * cyclic-service suspension. FinishWithBackupAsync undoes these in reverse: it restores the
 * baseline first, then disposes the role change and the scope. Several tests read a value, export
 * a backup, change the device, restore and compare. Backups this instance creates are tracked in
 * BackupFiles, and DeleteBackupFile removes them from disk and from that list.
 */
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.Contract;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Utils;
using DeviceBackupService.Contract.ServiceModel;
using OpticheckDiagnosis.TestFramework;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
using BlackBoxTests.DeviceBackupService;
using DeviceIdentificationService.Contract.ServiceModel;
using EGDService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using TextResources;
using MeasurementValuesService.Contract.ServiceModel;
using ServiceBlackBoxTests;
using DeviceMetaInfo;
using SimulationService.Contract.ServiceModel;
using System.IO;

namespace BlackBoxTests.DeviceBackupService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using global::DensityCalibrationService.Contract.ServiceModel;
    using global::DeviceBackupService.Contract.ServiceModel;
    using DeviceMetaInfo;
    using HMI.Core;
    using HMI.Core.BlackBoxTests;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using MeasurementValuesService.Contract.ServiceModel;
    using global::OpticheckDiagnosisService.Contract.ServiceModel;
    using ServiceBlackBoxTests;
    using ServiceBlackBoxTests.MeasurementValuesService;
    using SimulationService.Contract.ServiceModel;
    using global::EventLogService.Contract.ServiceModel;
    using GenericCalibration.Service.Contract.ServiceModel;
    using IBackupFile = global::DeviceBackupService.Contract.ServiceModel.IBackupFile;
    using HMI.Core.Services.WriteLockService.ServiceModel;
    using HMI.Core.Services.WriteLockService.ServiceModel.Common;
    using System.Linq;
    using DeviceIdentificationService.Contract.ServiceModel;
    using OpticheckDiagnosis.TestFramework;
    using global::ChangeLogService.Contract.ServiceModel;

    [BlackBoxTestClass(typeof(IBackupService))]
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        /// <summary>
        /// Sent as the candidate operator password in CheckOperatorPasswordCorrectnessTest, which
        /// expects the service to accept it.
        /// </summary>
        private const string ZeroValue = "0";
        private const string LegacyCode = "1980";
        private const string ServiceCode = "7378";

        /// <summary>
        /// Counter behind NextWriteLockPassword. It is only ever incremented, so each call on the
        /// same instance offsets the candidate further: the first call adds 1, the second adds 2,
        /// and so on.
        /// </summary>
        private int attemptCount;

        /// <summary>
        /// Static, so every instance shares it. OneTimeSetUp sets it to 20.0 or 0.0 depending on
        /// whether reading generic calibration data succeeds. ArrangeAsync overwrites it on
        /// PLICSCOMM devices with the current load value, and FinishWithBackupAsync passes it back
        /// to ApplyValueAsync.
        /// </summary>
        private static double scaleFactor;
        /// <summary>
        /// Set by OneTimeSetUp and again by ReadDeviceInfoAsync on each iteration setup. It gates
        /// the PLICSCOMM branches and the CheckSerNumber early returns.
        /// </summary>
        private DeviceType deviceType;
        /// <summary>
        /// Starts as the serial number from OneTimeSetUp. ReadDeviceInfoAsync replaces it with the
        /// hardware electronic revision, and ArrangeAsync hands it to InitializeParametersMetaInfo.
        /// </summary>
        private string backupPath;
        /// <summary>
        /// Holds the transient role change so it can be undone. TestBackupApply disposes and
        /// recreates it after each restore, and FinishWithBackupAsync disposes it last.
        /// </summary>
        private AsyncTransientChange<AccessRole> accessRoleChange;
        /// <summary>
        /// Either the cyclic-service suspension from ArrangeAsync or the user-level change from
        /// CheckOperatorPasswordCorrectnessTest. Disposing it ends whichever of the two was stored
        /// last.
        /// </summary>
        private IDisposable transientScope;
        /// <summary>
        /// Kept so that teardown and TestBackupApply can reach services and start new role changes
        /// outside the method that received the context.
        /// </summary>
        private IServiceTestContext serviceContext;
            
        /// <summary>
        /// Baseline backup exported at the end of ArrangeAsync. FinishWithBackupAsync restores it
        /// with all categories before any other cleanup runs.
        /// </summary>
        private IBackupFile backupFile;

        [BlackBoxTestOneTimeSetUp]
        public async Task OneTimeSetUp(IServiceTestContext context)
        {
            // Stored before anything else because OneTimeTearDown builds its connector from this
            // field.
            serviceContext = context;

            deviceType = await GetDeviceType();
            backupPath = await GetSerialNumber();

            // This connector is used only as the target of the calibration read below. The read's
            // result is discarded; only whether it throws matters.
            var baseService =
                context.GetBackStageHmiServiceConnector<IMeasurementValuesService>(
                    MeasurementValuesServiceBlackBoxTest.TEST_GROUP_STRING);

            var simulationService = context.GetBackStageHmiServiceConnector<ISimulationService>();
            
            // EGD simulation is switched off only on DeltaClassic devices. If the call throws, the
            // exception is logged at debug level and setup continues, so a device without EGD does
            // not abort the fixture.
            if (await context.GetDeviceTypeAsync() == DeviceMetaInfo.DeviceType.DeltaClassic)
            {
                try
                {
                    await simulationService.Service.SetEgdSimulationDataAsync(false);
                }
                catch (Exception e)
                {
                    Logger.Debug("No EGD present, skipped SetEgdSimulationDataAsync");
                }
            }

            // MGC simulation is switched off for every device type, and OneTimeTearDown repeats
            // the same call.
            await simulationService.Service.SetMgcSimulationDataAsync(false);

            // Temperatur auf referenz-Temperatur der Airflow konvertierung setzen
            try
            {
                // A successful read selects a scale factor of 20.0. Any exception from the read
                // selects 0.0 instead of failing setup.
                await context.GetGenericCalibrationDataAsync(baseService, SensorType.Base);
                scaleFactor = 20.0;
            }
            catch (Exception e)
            {
                scaleFactor = 0.0;
            }

            
            // Fixed five-second pause at the end of setup, paid once per fixture before the first
            // test.
            await Task.Delay(5000);
        }

        [BlackBoxTestOneTimeTearDown]
        public async Task OneTimeTearDown()
        {
            // Depends on serviceContext from OneTimeSetUp; without it the connector lookup has
            // nothing to work on.
            var simulationService = serviceContext.GetBackStageHmiServiceConnector<ISimulationService>();
            await simulationService.Service.SetMgcSimulationDataAsync(false);
        
        }

        /// <summary>
        /// Completes synchronously. It asserts the file is non-null, deletes it from disk, and
        /// drops it from BackupFiles. The null guard keeps Path from being read on null whether or
        /// not the assertion stops the test. File.Delete does not throw when the file itself is
        /// already absent.
        /// </summary>
        private Task DeleteBackupFile(IBackupFile backupFile)
        {
            BlackBoxAssert.True(backupFile != null, StringResources.GetString(20749));

            if (backupFile != null)
            {
                System.IO.File.Delete(backupFile.Path);
                BackupFiles.Remove(backupFile);
            }

            return Task.CompletedTask;
        }
        
        [BlackBoxTestAttribute]
        public async Task PerformBackupTest()
        {

            // When CheckSerNumber rejects the current device type, the test returns early and
            // counts as passed without touching the service.
            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;

            // Creates a backup and deletes it straight away. The test passes whenever no call
            // throws, because the closing assertion is constant.
            backupFile = await service.PerformBackupAsync(IntPtr.Zero);

            await DeleteBackupFile(backupFile);

            Logger.Info($"Completed: DeviceBackupServiceBlackBoxTests::PerformBackupTest");

            BlackBoxAssert.True(true);
        }
        
        [BlackBoxTestAttribute]
        public async Task CheckOperatorPasswordCorrectnessTest()
        {

            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;
            
            // Lists the existing backups through the existence variable and edits the first one.
            // Indexing an empty list throws, so at least one backup must already exist on the
            // device.
            var variableId = await service.GetBackupFileExistenceVariableIdAsync();
            BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);

            var toBackupFile = await service.EditBackupFileAsync(BackupFiles[0].BackupId);

            // The role and user-level changes go through this freshly created context, not the
            // fixture's serviceContext.
            var serviceTestContext = await ServiceTestFactory.CreateContextAsync();

            // Refreshes the listing after the edit, so BackupFiles holds what the service reports
            // now rather than entries this instance created.
            BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);

            var toRestoreFile = new List<IBackupFile>
            {
                toBackupFile
            };
           

            // Operatorpasswort setzen.
            accessRoleChange = await serviceTestContext.ChangeAccessRoleAsync(Roles.Operator);
            // Together with the operator role change, this puts the session at standard user level
            // before the password "0" is checked.
            transientScope = await serviceTestContext
                .SetUserLevelAsync(UserLevelConstants.StandardUserLevel);
            
            var hasAccessHandling = await service.CheckOperatorPasswordCorrectnessAsync(ZeroValue);
            BlackBoxAssert.Equal(true, hasAccessHandling);

            // Reset
            // ReSharper disable once PossibleNullReferenceException
            await DeleteBackupFile(toBackupFile);
            // Disposing both handles reverts the role and the user level that were set above.
            accessRoleChange.Dispose();
            transientScope.Dispose();
        }

        /// <summary>
        /// The attribute limits this test to DeltaClassic devices. It keeps an edited backup around
        /// the threshold write and deletes it at the end.
        /// </summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.DeltaClassic)]
        public async Task CheckPhaseThresholdValueCorrectnessTest()
        {
            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;

            // Backup um das Ergebnis des Tests zu testen. 
            var variableId = await service.GetBackupFileExistenceVariableIdAsync();
            BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);
            var toBackupFile = await service.EditBackupFileAsync(BackupFiles[0].BackupId);
            
            // The five thresholds are written and then checked against the same list. Only the
            // check result is asserted; the write result is kept but not inspected.
            var phaseThresholds = new List<Double>()
            {
                1,
                2,
                3,
                4,
                5
            };
            
           var makeItNot = await service.SetPhaseThresholdValuesAsync(phaseThresholds);

           var makeItEquals = await service.CheckPhaseThresholdValueCorrectnessAsync(phaseThresholds);

           BlackBoxAssert.Equal(true, makeItEquals);

           // The listing is refreshed before the edited backup is deleted, so DeleteBackupFile
           // removes it from the refreshed list.
           BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);
           await DeleteBackupFile(toBackupFile);

        }
        
        [BlackBoxTestAttribute]
        public async Task CheckDifferentSerialNumberTest()
        {
            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;
            
            // A fixed serial number is passed in, and the test expects the service to report that
            // it differs from the device's own.
            var serialNumber = "1330602";

            var differentSerialNumber = await service.CheckDifferentSerialNumberAsync(serialNumber);

            BlackBoxAssert.True(differentSerialNumber);
        }

        /// <summary>
        /// Partial-check counterpart of the threshold test. It has no serial-number gate and no
        /// backup around the write.
        /// </summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.DeltaClassic)]
        public async Task CheckPhaseThresholdValueCorrectnessPartialTest()
        {
            var service = Connector.Service;

            var phaseThresholds = new List<Double>()
            {
                1,
                2,
                3,
                4,
                5
            };

            var makeItNot = await service.SetPhaseThresholdValuesAsync(phaseThresholds);

            var makeItEquals = await service.CheckPhaseThresholdValueCorrectnessPartialAsync(phaseThresholds);

            BlackBoxAssert.Equal(true, makeItEquals);
        }

        [BlackBoxTestAttribute]
        public async Task RestoreFactorySettings()
        {
            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;
            
            // Passes as long as the factory-settings restore returns any non-null workflow object;
            // the workflow's contents are not checked.
            var workFlow = await service.RestoreFactorySettingsAsync();

            BlackBoxAssert.NotNull(workFlow);
        }

        /// <summary>
        /// Full export: null goes in the first slot of DownloadBackupFileAsync, and every other
        /// argument takes its default.
        /// </summary>
        private async Task<(OperationResult<BackupRestoreStatus> status, IBackupFile file)> ExportBackupAsync(CancellationToken cancellationToken) {
            return await DownloadBackupFileAsync(null, cancellationToken);
        }
        /// <summary>
        /// Same download as ExportBackupAsync, but passes a category list, with default in the slot
        /// before it.
        /// </summary>
        private async Task<(OperationResult<BackupRestoreStatus> status, IBackupFile file)> ImportBackupAsync(CancellationToken cancellationToken, List<string> categories = null) {
            return await DownloadBackupFileAsync(null, cancellationToken, default, categories);
        }
        /// <summary>
        /// Derives a new candidate from currentPassword according to the write-lock password type.
        /// Number: the current value plus attemptCount, zero-padded to RequiredPasswordLength, so
        /// "0042" with length 4 on the first call gives "0043"; a non-numeric input gives
        /// attemptCount alone, as in "0001". Symbol: the character at index length-1 moves to the
        /// next letter, so "abc" gives "abd", and 'z', 'Z' or a non-letter wraps to 'a'. Any other
        /// type, or a service failure, returns "".
        /// </summary>
        private string NextWriteLockPassword(string currentPassword) {
            try {
                using (serviceManager.Get<IWriteLockService>(out var service, null)) {
                    attemptCount++;
                    var passwordLength = service.RequiredPasswordLength;

                    if (service.PasswordType == PasswordType.Number) {
                        // "D" plus the length sets only a minimum width, so a sum with more digits
                        // than RequiredPasswordLength comes back longer than that length.
                        return int.TryParse(currentPassword, out var number)
                            ? (attemptCount + number).ToString("D" + passwordLength)
                            : attemptCount.ToString("D" + passwordLength);
                    }
                    if (service.PasswordType == PasswordType.Symbol) {
                        // Remove and ElementAt both need currentPassword to have at least
                        // RequiredPasswordLength characters; a shorter string throws. The new
                        // letter is appended after whatever remains, so for a string of exactly
                        // that length it lands in the last position.
                        var final = currentPassword.Remove(passwordLength - 1, 1);
                        var letter = currentPassword.ElementAt(passwordLength - 1);
                        if (letter == 'z' || letter == 'Z' || !char.IsLetter(letter)) {
                            letter = 'a';
                        } else {
                            letter++;
                        }

                        return final + letter;
                    }
                }
            } catch (ServiceManagerException) {
                // A write-lock service that cannot be obtained fails the test here; the method
                // then falls through and returns "".
                BlackBoxAssert.True(false, "WriteLockService could not start.");
            }

            return "";
        }
        /// <summary>
        /// Uploads the given backup with null in the second slot. The flag is forwarded as the
        /// third argument, and callers pass true for an all-categories restore.
        /// </summary>
        private async Task<OperationResult<BackupRestoreStatus>> RestoreBackupAsync(IBackupFile backupFile, bool includeCategories = true) {
            return await UploadBackupFileAsync(backupFile, null, includeCategories);
        }
        /// <summary>
        /// Restores only the named categories: the include-all flag is always false here, and the
        /// list is passed on unchanged.
        /// </summary>
        private async Task<OperationResult<BackupRestoreStatus>> RestoreBackupWithFilesAsync(IBackupFile backupFile, List<string> categories = null) {
            return await UploadBackupFileAsync(backupFile, null, false, categories);
        }
        private async Task<string> ReadDeviceNameAsync() {
            using (serviceManager.Get<IDeviceInfo>(out var deviceInfo, null)) {
                // The device name comes from the meta info. CopyModelInfo uses it as the seed for
                // NextWriteLockPassword, and CleanUpDeviceAsync compares it with ConfigurationKey.
                return (await deviceInfo.ReadMetaInfo()).Name;
            }
        }
        private async Task DeleteBackupAsync(string backupName) {
            using (serviceManager.Get<IBackupService>(out var backupService, null)) {
                // Removes every backup entry stored under the given name.
                await backupService.DeleteEntries(backupName);
            }
        }
        private async Task ResetDeviceAsync() {
            // Device reset reuses the factory-restore test body, including its assertions, so a
            // failed factory restore fails the caller.
            await TestFactoryRestore();
        }

        private sealed partial class AccessRoleFilter
        {
            internal bool HasExpectedRole(IAccessRoleDetails roleDetails)
            {
                // True only for the Service role; every other role yields false.
                return roleDetails.Role == AccessRole.Service;
            }
        }

        /// <summary>
        /// Small holder pairing a detection sensitivity with the owning test instance, so the EGD
        /// write can use the owner's service manager.
        /// </summary>
        private sealed class RoleRunContext
        {
            public DeviceBackupServiceBlackBoxTests Owner;
            public double Sensitivity;

            internal async Task RunSensitivityTestAsync()
            {
                IEGDService egdService;
                using (Owner.serviceManager.Get<IEGDService>(out egdService))
                {
                    // Writes Sensitivity to the EGD service and asserts the write succeeded.
                    OperationResult setDetectionSensitivityResult = (await egdService.SetDetectionSensitivity(Sensitivity))
                        ;
                    BlackBoxAssert.True(setDetectionSensitivityResult.IsSuccess, "Pre - Set DetectionSensitivity was not successfull");
                }
            }
        }

        [BlackBoxTest]
        public async Task DeviceBackupService_BackupFCP10_ReturnsSuccess()
        {
            IBackupFile fcp10BackupFile = null;

            // Both device-info services are mocked only for the export. The restore afterwards
            // runs after these scopes have ended, and the test expects it to end as failed or
            // canceled.
            using (serviceManager.MockService(new MockDeviceInfo()))
            using (serviceManager.MockService(new MockBleDeviceInfo()))
            {
                (OperationResult<BackupRestoreStatus> OperationResult, IBackupFile backupFile) fcp10BackupResult =
                   await ExportBackupAsync(cancellationToken);
                CheckCancellationToken();
                BlackBoxAssert.True(fcp10BackupResult.OperationResult.IsSuccess, "Backup failed.");
                fcp10BackupFile = fcp10BackupResult.backupFile;
            }

            OperationResult<BackupRestoreStatus> operationResult =
            await RestoreBackupAsync(fcp10BackupFile, false);

            BlackBoxAssert.True(operationResult.IsFailedOrCanceled, Wording.BACKUP_RESTORESERVICE_FileNotFoundOrLocked);
        }

        /// <summary>
        /// Checks copy functionality.
        /// </summary>
        [BlackBoxTest]
        public async Task CopyModelInfo()
        {
            this.CheckCancellationToken();
            string firstPath = await this.ReadDeviceNameAsync();
            // The device name seeds NextWriteLockPassword. The assertion requires the derived
            // value to be non-empty and different from the name, so this test depends on the
            // Number or Symbol branch being taken.
            string expectedName = this.NextWriteLockPassword(firstPath);

            BlackBoxAssert.True(firstPath != expectedName && !string.IsNullOrEmpty(expectedName), Strings.TARGET_IDENT_EXPECTED);
            ValueTuple<OperationResult<BackupRestoreStatus>, IBackupFile> itemsBeforeCreateBackupFile = await this.ExportBackupAsync(this.cancellationToken);
            IBackupFile backupFile = itemsBeforeCreateBackupFile.Item2;

            this.CheckCancellationToken();
            BlackBoxAssert.True(itemsBeforeCreateBackupFile.Item1.IsSuccess, Strings.COPY_OPERATION_NOT_SUCCESS);
            // Entries under the derived name are removed before the string-based check that
            // follows.
            await this.DeleteBackupAsync(expectedName);

            this.CheckCancellationToken();
            // This overload takes a string. It reads diagnosis data and returns true only when the
            // read succeeded and the diagnosis whose service name equals the argument is in
            // APPLICATION state. If no diagnosis has that name, First throws.
            bool isBackupDeviceSuccess = await this.RestoreBackupAsync(expectedName);
            
            BlackBoxAssert.True(isBackupDeviceSuccess, Strings.SET_COPY_NOT_SUCCESS);
            this.CheckCancellationToken();
            // Restores the backup exported earlier, with all categories, before the diagnosis
            // state is checked for the original name.
            OperationResult<BackupRestoreStatus> actualBackupRestoreStatus = await this.RestoreBackupAsync(backupFile, true);

            BlackBoxAssert.True(actualBackupRestoreStatus.IsSuccess, Strings.GET_ACTUAL_BACKUP_RESTORE_STATUS_IS_NOT_SUCCESS);
            this.CheckCancellationToken();
            bool isBackupDeviceBackSuccess = await this.RestoreBackupAsync(firstPath);
            
            BlackBoxAssert.True(isBackupDeviceBackSuccess, Strings.CLEAR_DEVICE_NOT_SUCCESS);
        }
        
        /// <summary>
        /// Gets measure values with intensity change and restore it.
        /// </summary>
        [BlackBoxTest]
        public async Task ChangeDeviceBackupAndRestore()
        {
            this.CheckCancellationToken();

            // This single entry is used as the category list for both the partial download and the
            // category-limited restore.
            List<string> logMessages = new List<string>
            {
                "GetCurrentIntensityMeasureValues",
            };

            ValueTuple<OperationResult, double> currentIntensityMeasures = await this.ReadOperationResultAsync();
            double expectedValue = currentIntensityMeasures.Item2;
            BlackBoxAssert.True(currentIntensityMeasures.Item1.IsSuccess, Strings.CURRENT_INTENSITY_SUCCESS);

            // Moves the value by one, stepping down instead when stepping up would exceed 1000.
            // For example, 500 becomes 501, 999.5 becomes 998.5, and 1000 becomes 999.
            double adjustedValue = (expectedValue + 1) <= 1000d ? expectedValue + 1 : expectedValue - 1;
            this.logger.Debug($"change GetCurrentIntensityMeasureValues {expectedValue} to {adjustedValue}");

            ValueTuple<OperationResult<BackupRestoreStatus>, IBackupFile> backupResult =
                await this.ImportBackupAsync(this.cancellationToken, logMessages);
            this.CheckCancellationToken();
            BlackBoxAssert.True(backupResult.Item1.IsSuccess, Strings.CREATE_BACKUP_FILE_NOT_SUCCESS);

            // The adjustment is applied after the backup, so restoring the backup should bring
            // back expectedValue.
            await this.ApplyValueAsync(adjustedValue);
            this.CheckCancellationToken();

            OperationResult<BackupRestoreStatus> operationResultRestoreBackupDevice =
                await this.RestoreBackupWithFilesAsync(
                    backupResult.Item2,
                    logMessages);
            BlackBoxAssert.True(operationResultRestoreBackupDevice.IsSuccess, Strings.RESTORE_BACKUP_AFTER_CHANGE_NOT_SUCCESS);
            this.CheckCancellationToken();

            ValueTuple<OperationResult, double> lastOperationResult = await this.ReadOperationResultAsync();
            BlackBoxAssert.True(lastOperationResult.Item1.IsSuccess, Strings.RESTORE_BACKUP_AFTER_CHANGE_NOT_SUCCESS);
            // Exact double equality: the restored load value must match the value read before the
            // change with no tolerance.
            BlackBoxAssert.True(expectedValue == lastOperationResult.Item2, $"{Strings.LAST_INTENSITY_AND_OLD_INTENSITY_NOT_IDENTICAL}{lastOperationResult.Item2} and {expectedValue} are'n identical");
        }

        /// <summary>
        /// Check that restoring a backup brings back the value that was changed after the backup
        /// </summary>
        [BlackBoxTest]
        public async System.Threading.Tasks.Task MultipleTimesBackupAfterSimulatedMeasurementChange()
        {
            this.CheckCancellationToken();
            var (readResult, initialValue) = await this.ReadOperationResultAsync();
            BlackBoxAssert.True(readResult.IsSuccess, StringResources.GetString(21714));

            // Same step rule as ChangeDeviceBackupAndRestore: add one unless that exceeds 1000,
            // otherwise subtract one.
            var newValue = initialValue + 1 <= 1000 ? initialValue + 1 : initialValue - 1;
            var (backupResult, backupFile) = await this.ExportBackupAsync(this.cancellationToken);
            this.CheckCancellationToken();
            BlackBoxAssert.True(backupResult.IsSuccess, StringResources.GetString(21563));

            await this.ApplyValueAsync(newValue);
            this.CheckCancellationToken();
            // Unlike ChangeDeviceBackupAndRestore, this restores the full export with all
            // categories selected.
            var restoreResult = await this.RestoreBackupAsync(backupFile, true);
            BlackBoxAssert.True(restoreResult.IsSuccess, StringResources.GetString(21545));

            this.CheckCancellationToken();
            var (readResultAfterRestore, valueAfterRestore) = await this.ReadOperationResultAsync();
            BlackBoxAssert.True(readResultAfterRestore.IsSuccess, StringResources.GetString(21545));
            BlackBoxAssert.True(initialValue == valueAfterRestore, StringResources.GetString(21528));
        }

        /// <summary>
        /// Check password is disabled to start backup
        /// </summary>
        [BlackBoxTest]
        public async Task StartBackupWithoutPassword()
        {
            try
            {
                using var writeLockServiceRef = this.serviceManager.Get<IWriteLockService>(out var writeLockService);

                // Both a successful read and a non-null role are required before the role is used
                // below.
                var (getAccessRoleResult, accessRoleDetails) = await writeLockService.GetCurrentAccessRole();
                BlackBoxAssert.True(getAccessRoleResult.IsSuccess && accessRoleDetails != null, StringResources.GetString(21631));

                // Login happens only when some role is active. The password comes from a text
                // resource. With role None, the disable call runs without logging in first.
                if (accessRoleDetails.Role != AccessRole.None)
                {
                    var logInResult = await writeLockService.LogIn(
                        accessRoleDetails.Role,
                        StringResources.GetString(21605));

                    BlackBoxAssert.True(logInResult.Item1.IsSuccess, StringResources.GetString(21594));
                }

                // Disables the password for whichever role was read above, including None.
                var disableAccessResult = await writeLockService
                    .DisablePassword(accessRoleDetails.Role);
                BlackBoxAssert.True(disableAccessResult.IsSuccess, StringResources.GetString(21945));
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(21917));
            }
        }

		/// <summary>
		/// Returns the operator password of the first access role at MaintenanceLevel. Returns null
		/// when the write-lock service cannot be obtained.
		/// </summary>
		async Task<string> GetPassword() {
			try {
				using (var service = serviceManager.Get<IWriteLockService>(out var serviceObj)) {
					var result2 = await serviceObj.GetAccessRoles();
					var accessRol = result2.Item2;
					BlackBoxAssert.True(result2.Item1.IsSuccess, StringResources.GetString(22013));
					var accessRoleDetails = accessRol.Where((ad) => ad.UserLevel == UserLevel.MaintenanceLevel).FirstOrDefault();
					BlackBoxAssert.True(accessRoleDetails != null, StringResources.GetString(21987));
					return accessRoleDetails.OperatorPassword;
				}
			} catch (ServiceManagerException) {
				BlackBoxAssert.True(false, StringResources.GetString(21952));
			}

			return null;
		}

		/// <summary>
		/// Reads the EGD detection sensitivity. When the service cannot be obtained it returns a
		/// failure result paired with 0.
		/// </summary>
		async Task<(OperationResult, double)> ReadSensitivity() {
			try {
				using (var service = serviceManager.Get<IEGDService>(out var serviceObj)) {
					var sensitivityResult = await serviceObj.GetDetectionSensitivity();
					var result = sensitivityResult.Item1;
					var sensitivity = sensitivityResult.Item2;
					BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(21792));
					return (result, sensitivity.Value);
				}
			} catch (ServiceManagerException) {
				BlackBoxAssert.True(false, StringResources.GetString(21766));
			}

			return (OperationResult.Failure((ITextResource)null), 0);
		}

		/// <summary>
		/// Answers false unless the password matches the stored one for the active password type.
		/// Numeric compares parsed integers against the MaintenanceLevel role, so "007" matches
		/// "7", and an input that does not parse returns false. Alphanumeric compares exact strings
		/// against the ServiceLevel role. Any other type returns false.
		/// </summary>
		async Task<bool> CheckPasswordStatus(string password) {
			bool checkResultProcess = false;

			try {
				using (var service = serviceManager.Get<IWriteLockService>(out var serviceObj)) {

					if (serviceObj.PasswordType == PasswordType.Numeric) {
						if (!int.TryParse(password, out var passwordValue))
							return checkResultProcess;
						var result = await serviceObj.GetAccessRoles();
						var accessRol = result.Item2;
						BlackBoxAssert.True((result.Item1.IsSuccess && accessRol != null && accessRol.Count() > 0), "Error while getting accesslevels");
					var accessRoleDetails = accessRol.Where((ad) => ad.UserLevel == UserLevel.MaintenanceLevel).FirstOrDefault();
						// A missing MaintenanceLevel role gives null here, which TryParse rejects,
						// so the method returns false before the null check below is reached.
						if (!int.TryParse(accessRoleDetails?.OperatorPassword, out var passwordValue2))
							return checkResultProcess;
						if (accessRoleDetails != null) {
							checkResultProcess = (passwordValue2 == passwordValue);
						}
					} else if (serviceObj.PasswordType == PasswordType.Alphanumeric) {
						var result = await serviceObj.GetAccessRoles();
						var accessRol = result.Item2;
						BlackBoxAssert.True((result.Item1.IsSuccess && accessRol != null && accessRol.Count() > 0), "Error while getting accesslevels");
						var accessRoleDetails = accessRol.Where((ad) => ad.UserLevel == UserLevel.ServiceLevel).FirstOrDefault();
						if (accessRoleDetails != null) {
							checkResultProcess = (accessRoleDetails.OperatorPassword == password);
						}
					}
				}
			} catch (ServiceManagerException) {
				BlackBoxAssert.True(false, StringResources.GetString(21846));
			}

			return checkResultProcess;
		}

        /// <summary>
        /// Arranges the device in a fixed order: set up, collect backups, capture state, suspend
        /// cyclic services, change role, initialize meta info, then export the baseline.
        /// FinishWithBackupAsync undoes these steps and relies on the fields set here.
        /// </summary>
        private async Task ArrangeAsync(IServiceTestContext context)
        {
            this.serviceContext = context;

            await this.SetUpAsync(context);
            await this.CollectBackupAsync();

            // On PLICSCOMM devices the current load value replaces the static scaleFactor, so
            // FinishWithBackupAsync can hand it back to ApplyValueAsync.
            if(this.deviceType == DeviceType.PLICSCOMM)
            {
                (_, DeviceBackupServiceBlackBoxTests.scaleFactor) = await this.ReadOperationResultAsync();
            }

            // Records the device name so CleanUpDeviceAsync can later tell whether the device
            // still carries it.
            DeviceBackupServiceBlackBoxTests.ConfigurationKey = await this.ReadDeviceNameAsync();

            this.transientScope = this.serviceManager.SuspendCyclicServices();
            this.accessRoleChange = await TransientAccessRoleTests.RunTransientRoleChange(context);

            using (this.serviceManager.Get<IBackupService>(out IBackupService backupService, null))
            {
                backupService.InitializeParametersMetaInfo(this.backupPath);
            }

            // The baseline export happens after the role change and the meta-info initialization,
            // so it reflects the arranged state.
            var(status, backupFile) = await this.ExportBackupAsync(this.cancellationToken);
            BlackBoxAssert.True(status.IsSuccess, StringResources.GetString(23222));
            this.backupFile = backupFile;
        }

        public async Task BackupAsync()
        {
            // Export smoke check: the backup must succeed, and any file it produced is deleted at
            // once.
            var(status, backupFile) = await this.ExportBackupAsync(this.cancellationToken);

            this.CheckCancellationToken();
            BlackBoxAssert.True(status.IsSuccess, StringResources.GetString(23480));

            if(backupFile != null)
            {
                await this.DeleteBackupFile(backupFile);
            }
        }

        public async Task FinishWithBackupAsync()
        {
            if(this.backupFile != null)
            {
                // The baseline is restored with all categories. A failed restore is only logged,
                // so the cleanup steps below still run.
                var restoreResult = await this.RestoreBackupAsync(this.backupFile, true);
                if(!restoreResult.IsSuccess)
                {
                    this.logger.Error(StringResources.GetString(23193), null, StringResources.GetString(23255));
                }
            }

            if(this.deviceType == DeviceType.PLICSCOMM)
            {
                await this.ApplyValueAsync(DeviceBackupServiceBlackBoxTests.scaleFactor);
            }

            // The role change is undone only after the restore and the backup run, so those calls
            // still use the role set in ArrangeAsync.
            await this.RunBackupAsync();

            if(this.accessRoleChange != null)
            {
                await this.accessRoleChange.DisposeAsync(true);
            }

            this.transientScope?.Dispose();
        }

        public async Task<(OperationResult<BackupRestoreStatus>, IBackupFile)> CreateFullBackup(CancellationToken cancellationToken = default)
        {
            try
            {
                using var serviceReference = serviceManager.Get<IBackupService>(out IBackupService service);
                (OperationResult<BackupRestoreStatus>, IBackupFile) result = await service.CreateFullBackup(cancellationToken);
                // Only a non-null file is added to BackupFiles, where DeleteBackupFile can later
                // find and remove it.
                if (result.Item2 != null)
                    BackupFiles.Add(result.Item2);
                return result;
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, @"Backup-service returned an exception");
            }
            // Reached only when the service cannot be obtained; the caller gets a null result and
            // a null file.
            return (null,null);

        }

        public async Task<OperationResult<BackupRestoreStatus>> RestoreBackup(IBackupFile backupfile = null, List<string> categories = null)
        {
            try
            {
                using var serviceReference = serviceManager.Get<IBackupService>(out IBackupService service);
                BlackBoxAssert.True(backupfile != null, @"No backup to restore");

                // The caller's list is modified in place. The first and last category values are
                // appended, which adds the same value twice when the service defines one category
                // and two nulls when it defines none.
                if (categories == null)
                    categories = new List<string>();
                categories.Add(service.GetCategories().Select(category => category.Value).FirstOrDefault());
                categories.Add(service.GetCategories().Select(category => category.Value).LastOrDefault());
                if (backupfile != null)
                {
                    OperationResult<BackupRestoreStatus> result = await service.RestoreBackup(backupfile, categories: categories);
                    // A successful call to the service is always followed by deleting the backup
                    // file, whatever result the restore reports.
                    await DeleteBackupFile(backupfile);
                    return result;
                }
                else
                {
                    // A null backup file yields a validation failure instead of a service call.
                    return OperationResult.Failure(new BackupRestoreStatus() { OperationError = OperationError.Validation });
                }

            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, @"Restore-service returned an exception");
            }
            return null;
        }

        public async Task<(OperationResult<BackupRestoreStatus>, IBackupFile)> CreatePartialBackup(List<string> categories = null, CancellationToken cancellationToken = default)
        {
            try
            {
                using var serviceReference = serviceManager.Get<IBackupService>(out IBackupService service);
                // Backup entries are fetched before the partial backup; the result is not used.
                await service.GetBackupFileEntries();

                if (categories == null)
                    categories = new List<string>();
                // Same category rule as RestoreBackup: the first and last category values are
                // appended to the caller's list, or to a new one when it is null.
                categories.Add(service.GetCategories().Select(category => category.Value).FirstOrDefault());
                categories.Add(service.GetCategories().Select(category => category.Value).LastOrDefault());

                (OperationResult<BackupRestoreStatus>, IBackupFile) result = await service.CreatePartialBackup(cancellationToken,categories:categories);

                if (result.Item2 != null)
                {
                    BackupFiles.Add(result.Item2);
                }

                return result;
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, @"Backup-service returned an exception");
            }
            return (null, null);

        }

        /// <inheritdoc />
        protected override async Task IterationSetupAsync()
        {
            try
            {
                // Device info is re-read before each iteration. A failure is logged and swallowed,
                // so deviceType and backupPath keep their previous values.
                await Task.Run(() => this.ReadDeviceInfoAsync());
            }
            catch (Exception e)
            {
                this.logger.Error(StringResources.GetString(23296), e);
            }
        }

        /// <summary>
        /// Factory Restore
        /// </summary>
        [BlackBoxTest]
        private async Task TestFactoryRestore()
        {
            this.CheckCancellationToken();
            string serialNumber = string.Empty;
            using (this.serviceManager.Get<IDeviceInfo>(out IDeviceInfo deviceInfo))
            {
                (bool, HwIdentificationData) identificationData = await deviceInfo.ReadHwIdentification();
                // The hardware identification read must succeed because its serial number is the
                // argument to the factory restore.
                BlackBoxAssert.True(identificationData.Item1.Equals(true), StringResources.GetString(22730));
                serialNumber = identificationData.Item2.SerialNumber;
            }

            using (this.serviceManager.Get<IFactoryRestoreService>(out IFactoryRestoreService factoryRestoreInstance))
            {
                this.CheckCancellationToken();

                (OperationResult<FactoreRestoreStatus>, System.Collections.Generic.IEnumerable<string>) status = await factoryRestoreInstance.FactoryRestore(serialNumber, progressCallback: null);

                // Either the extended status Success or a plain success counts as passed.
                bool isSuccessful = status.Item1.ExtendedStatus == FactoreRestoreStatus.Success || status.Item1.IsSuccess;
                BlackBoxAssert.True(isSuccessful, StringResources.GetString(22562));
            }
        }

        /// <summary>
        /// Apply Backup file
        /// </summary>
        /// <param name="backupFile">BackupFile file to be applied.</param>
        /// <param name="selectAllBackupCategories">Flag if select all backup Categories</param>
        /// <returns>The result of the restore, or null if the backup service was not available.</returns>
        [BlackBoxTest]
        private async Task<OperationResult<BackupRestoreStatus>> TestBackupApply(IBackupFile backupFile, bool selectAllBackupCategories)
        {
            try
            {
                // The outer finally deletes the backup file on every path, including a null file,
                // where DeleteBackupFile then asserts.
                try
                {
                    using (this.serviceManager.Get<IBackupService>(out IBackupService backupApi))
                    {
                        BlackBoxAssert.True(backupFile != null, StringResources.GetString(23352));
                        if (backupFile == null)
                        {
                            return OperationResult.Failure(new BackupRestoreStatus { OperationError = OperationError.InvalidBackupFile });
                        }

                        // Selecting all categories passes every category key; otherwise null is
                        // passed as the category list.
                        System.Collections.Generic.List<string> selectedCategories = selectAllBackupCategories ? backupApi.GetCategories()?.Keys?.ToList() : null;

                        OperationResult<BackupRestoreStatus> result = await backupApi.RestoreBackup(backupFile, null, null, selectedCategories);

                        // After each restore the previous transient role change is disposed and a
                        // new one is started from serviceContext, in that order.
                        if (this.accessRoleChange != null)
                        {
                            await this.accessRoleChange.DisposeAsync(true);
                        }

                        this.accessRoleChange = await TransientAccessRoleTests.RunTransientRoleChange(this.serviceContext);
                        return result;
                    }
                }
                catch (ServiceManagerException)
                {
                    BlackBoxAssert.True(false, StringResources.GetString(23331));
                }
            }
            finally
            {
                await this.DeleteBackupFile(backupFile);
            }

            // Reached only when the backup service cannot be obtained.
            return null;
        }

        [BlackBoxTest]
        public async Task VerifyCommandsAreFailingWithoutLoggingIn(string pswd)
        {
            try
            {
                using (this.serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    /* Check if current role has access to the commands. */
                    var (writeLockStatus, accessRoles)= await writeLockService.GetCurrentAccessRole();
                    BlackBoxAssert.True(writeLockStatus.IsSuccess && accessRoles != null, $"Failed not get current access roles");
                    
                    /* Log as role user / operator. */
                    if (!accessRoles.CanEditOperatorPassword)
                    {
                        var loginResult = await writeLockService.LogIn(AccessRole.Service, OperatingString);
                        BlackBoxAssert.True(loginResult.IsSuccess, "Failed to get access role for Service User");
                    }
                    /* Set the operator password to be the new password. */
                    var setPassword = await writeLockService.SetPassword(AccessRole.Operator, pswd);
                    BlackBoxAssert.True(setPassword.IsSuccess, $"Failed to set password to - {pswd}.");
                    
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Failed to get the write lock service");
            }
        }
        
        [BlackBoxTest]
        public async Task VerifyCanResetSettingsOfTarget(double seconds)
        {
            try
            {
                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                
                    var (writeLockStatus, accessRoleList )= await writeLockService.GetAccessRoles();
                    // Takes the first Operator entry and runs the reset under that role with the
                    // operator password stored for it.
                    var accessRoleDetails = accessRoleList.FirstOrDefault(x => x.AccessRole == AccessRole.Operator);

                    await writeLockService.ExecuteAsRole(AccessRole.Operator, accessRoleDetails.OperatorPassword, async () =>
                    {
                        using (serviceManager.Get<IBackupService>(out var backupService))
                        {
                            try
                            {
                                // The reset runs inside the role scope, and its result must report
                                // success.
                                var backupResults = await backupService.PerformResetBackupService();
                                BlackBoxAssert.True(backupResults.IsSuccess, $"Failed to reset the settings of the target");
                            }
                            catch (ServiceManagerException e)
                            {
                                BlackBoxAssert.True(false, $"Failed to get the backup service");
                            }
                        }
                    });
                };
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Failed to get the write lock service");
            }
        }

        private async Task CleanUpDeviceAsync()
        {
            var deviceName = await ReadDeviceNameAsync();
            // Nothing is done when the device still carries the recorded name. The key "default"
            // triggers a factory reset; any other key deletes the backup entries stored under that
            // name.
            if (deviceName == ConfigurationKey)
            {
                return;
            }

            if (ConfigurationKey == "default")
            {
                await ResetDeviceAsync();
            }
            else
            {
                await DeleteBackupAsync(ConfigurationKey);
            }
        }

        /// <summary>
        /// Backups created through this instance. Create methods add to it and DeleteBackupFile
        /// removes from it, while some tests replace it outright with the service's listing.
        /// </summary>
        private List<IBackupFile> BackupFiles = new List<IBackupFile>();

        /// <summary>
        /// Static and initialised from a text resource; ArrangeAsync overwrites it with the device
        /// name.
        /// </summary>
        private static string ConfigurationKey = StringResources.GetString(20803);

        private async Task<bool> RestoreBackupAsync(string diagnosisName)
        {
            var taskData = await this.serviceManager.Get<IDiagnosisService>().ReadData();
            // The && skips reading Data when the read failed; otherwise a missing name makes First
            // throw.
            return
                taskData.IsSuccess()
                && taskData.Data.Diagnoses.Values.First(_d => _d.ServiceName.OriginalString == diagnosisName).State == DiagnosisState.APPLICATION;
        }

        private async Task<(OperationResult, double)> ReadOperationResultAsync()
        {
            // Returns the read result together with the LoadWALow column value. The value is read
            // even when the result reports failure.
            var load = await this.serviceManager.Get<ILoad>().ReadData();
            return (load.Result, load.Data.ColumnPositions[LoadColumnPosition.LoadWALow].Value);
        }

        private async Task ApplyValueAsync(double systemCurrentLow)
        {
            // The DevGet argument always starts with "Meter", then adds groups from case-sensitive
            // substring checks on the device type arguments and the key=value pairs joined into
            // one string. For example, arguments containing "FHT" and "LAN" produce " Meter
            // TransducerSupply Plu Lan". Because the list is never empty, the argument always
            // begins with a space.
            var devGetList = new List<string>() { "Meter" };
            var deviceForBackupTypeArgs = String.Join(" ", this.TestFrameworkContext.DeviceTypeArgs, String.Join(" ", TestFrameworkContext.DeviceInfo.Select(entry => $"{entry.Key}={entry.Value}")));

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
            var SettingsDevGet = await this.serviceManager.Get<SettingsService.Contract.ServiceModel.ISettings>().InvokeCommand(settings => settings.DevGet((devGetList.Any() ? " " + String.Join(" ", devGetList) : string.Empty), out GetArgsResult));
        }

        private async Task ReadDeviceInfoAsync()
        {
            using (var deviceInfoReference = this.serviceManager.Get<IDeviceInfo>(out var deviceInfo, (string)null))
            {
                var metaInfo = await deviceInfo.ReadMetaInfo();
                // Refreshes deviceType from the meta info and backupPath from the hardware
                // electronic revision.
                this.deviceType = metaInfo.DeviceType;
                var hwIdentification = await deviceInfo.ReadHwIdentification();
                this.backupPath = hwIdentification.Item2.ElectronicRevision;
            }
        }
    }

    /// <summary>
    /// Fixed meta info for tests: a constant name, an empty image stream and image id, and the
    /// Opticheck device type.
    /// </summary>
    internal class DefaultDeviceMetaInfo : IMetaInfo
    {
        public string Name => "FakeDeviceMetaInfo";
        public Stream Image => Stream.Null;
        public string ImageId => "";

        public DeviceMetaInfo.DeviceType DeviceType => DeviceMetaInfo.DeviceType.Opticheck;
        
    }
}

using DeviceBackupService.Contract.Resources;

namespace BlackBoxTests.DeviceBackupService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using DensityCalibrationService.Contract.ServiceModel;
    using global::DeviceBackupService.Contract.ServiceModel;
    using DeviceMetaInfo;
    using Helpers;
    using HMI.Core;
    using HMI.Core.BlackBoxTests;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using MeasurementValuesService.Contract.ServiceModel;
    using NE107.Service.Contract.ServiceModel;
    using OpticheckDiagnosisService.Contract.ServiceModel;
    using OpticheckDiagnosisService.Contract.ServiceModel.Enum;
    using ServiceBlackBoxTests;
    using ServiceBlackBoxTests.MeasurementValuesService;
    using SimulationService.Contract.ServiceModel;
    using EgdService.Contract.ServiceModel;
    using EventLogService.Contract.ServiceModel;
    using GenericCalibration.Contract.ServiceModel;
    using IBackupFile = global::DeviceBackupService.Contract.ServiceModel.IBackupFile;

    [BlackBoxTestClass(typeof(IBackupService))]
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        private const string ZeroValue = "0";
        private const string LegacyCode = "1980";
        private const string ServiceCode = "7378";

        private int attemptCount;

        private static double scaleFactor;
        private DeviceType deviceType;
        private string backupPath;
        private AsyncTransientChange<AccessRole> accessRoleChange;
        private IDisposable transientScope;
        private IServiceTestContext serviceContext;
            
        private IBackupFile backupFile;

        [BlackBoxTestOneTimeSetUp]
        public async Task OneTimeSetUp(IServiceTestContext context)
        {
            serviceContext = context;

            deviceType = await GetDeviceType();
            backupPath = await GetSerialNumber();

            var baseService =
                context.GetBackStageHmiServiceConnector<IMeasurementValuesService>(
                    MeasurementValuesServiceBlackBoxTest.TEST_GROUP_STRING);

            var simulationService = context.GetBackStageHmiServiceConnector<ISimulationService>();
            
            // The EGD simulation is switched off only on DeltaClassic devices. A device without
            // EGD throws here, and that case is logged and skipped, so setup still goes on to
            // switch off the MGC simulation.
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

            await simulationService.Service.SetMgcSimulationDataAsync(false);

            // Temperatur auf referenz-Temperatur der Airflow konvertierung setzen
            try
            {
                // The outcome only picks scaleFactor: 20.0 when the base calibration data can be
                // read, 0.0 when the call throws. It is static, so every instance of this class
                // shares the last value set.
                await context.GetGenericCalibrationDataAsync(baseService, SensorType.Base);
                scaleFactor = 20.0;
            }
            catch (Exception e)
            {
                scaleFactor = 0.0;
            }

            
            // Fixed five-second pause after switching simulations off, so the tests that follow do
            // not start while the device is still running on simulated values.
            await Task.Delay(5000);
        }

        [BlackBoxTestOneTimeTearDown]
        public async Task OneTimeTearDown()
        {
            var simulationService = serviceContext.GetBackStageHmiServiceConnector<ISimulationService>();
            // The MGC simulation is switched off again after all tests, matching the state set up
            // in OneTimeSetUp.
            await simulationService.Service.SetMgcSimulationDataAsync(false);
        
        }

        private Task DeleteBackupFile(IBackupFile backupFile)
        {
            // The assert records a null file as a failure. The guard below still skips the delete,
            // so cleanup never dereferences null.
            BlackBoxAssert.True(backupFile != null, StringResources.GetString(20749));

            if (backupFile != null)
            {
                // The file is removed from disk first and then from BackupFiles, so the list no
                // longer holds an entry whose path is gone.
                System.IO.File.Delete(backupFile.Path);
                BackupFiles.Remove(backupFile);
            }

            return Task.CompletedTask;
        }
        
        [BlackBoxTestAttribute]
        public async Task PerformBackupTest()
        {

            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;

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
            
            var variableId = await service.GetBackupFileExistenceVariableIdAsync();
            // BackupFiles[0] below requires this list to hold at least one entry. An empty list
            // makes the test throw before anything is changed.
            BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);

            var toBackupFile = await service.EditBackupFileAsync(BackupFiles[0].BackupId);

            var serviceTestContext = await ServiceTestFactory.CreateContextAsync();

            // The list is read again after EditBackupFileAsync, so it reflects the state after the
            // edit.
            BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);

            var toRestoreFile = new List<IBackupFile>
            {
                toBackupFile
            };
           

            // Operatorpasswort setzen.
            accessRoleChange = await serviceTestContext.ChangeAccessRoleAsync(Roles.Operator);
            // Both scopes are disposed at the end of this test. If the assert fails first, they
            // are not disposed here, because there is no try/finally.
            transientScope = await serviceTestContext
                .SetUserLevelAsync(UserLevelConstants.StandardUserLevel);
            
            // With the operator role and standard user level active, the password "0" (ZeroValue)
            // is expected to pass the check.
            var hasAccessHandling = await service.CheckOperatorPasswordCorrectnessAsync(ZeroValue);
            BlackBoxAssert.Equal(true, hasAccessHandling);

            // Reset
            // ReSharper disable once PossibleNullReferenceException
            await DeleteBackupFile(toBackupFile);
            accessRoleChange.Dispose();
            transientScope.Dispose();
        }

        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.DeltaClassic)]
        public async Task CheckPhaseThresholdValueCorrectnessTest()
        {
            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;

            // Backup um das Ergebnis des Tests zu testen. 
            var variableId = await service.GetBackupFileExistenceVariableIdAsync();
            BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);
            // The edited backup file is kept so it can be deleted once the thresholds have been
            // checked.
            var toBackupFile = await service.EditBackupFileAsync(BackupFiles[0].BackupId);
            
            var phaseThresholds = new List<Double>()
            {
                1,
                2,
                3,
                4,
                5
            };
            
           // The same five values (1 to 5) are first written and then checked, so the check is
           // expected to return true.
           var makeItNot = await service.SetPhaseThresholdValuesAsync(phaseThresholds);

           var makeItEquals = await service.CheckPhaseThresholdValueCorrectnessAsync(phaseThresholds);

           BlackBoxAssert.Equal(true, makeItEquals);

           BackupFiles = await service.GetDeviceStateExistenceStatusAsync(variableId);
           await DeleteBackupFile(toBackupFile);

        }
        
        [BlackBoxTestAttribute]
        public async Task CheckDifferentSerialNumberTest()
        {
            if (!CheckSerNumber(deviceType))
                return;

            var service = Connector.Service;
            
            // A fixed serial number that is expected to differ from the connected device's serial
            // number.
            var serialNumber = "1330602";

            var differentSerialNumber = await service.CheckDifferentSerialNumberAsync(serialNumber);

            BlackBoxAssert.True(differentSerialNumber);
        }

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
            
            // Only a non-null workflow result is asserted; the factory-reset outcome itself is not
            // checked here.
            var workFlow = await service.RestoreFactorySettingsAsync();

            BlackBoxAssert.NotNull(workFlow);
        }
    }
}

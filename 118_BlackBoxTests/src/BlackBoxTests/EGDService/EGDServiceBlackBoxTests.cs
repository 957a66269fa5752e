/*
 * Black-box tests for the gas-detection service, covering its detection on/off flag, its Namur
 * (NE107) status and its detection sensitivity. One-time setup captures the device's current
 * values into fields and starts a transient access-role change. The tests then read or write
 * through small helpers, each of which fetches the service from the service manager for a single
 * call. One-time teardown compares the live values with the snapshot, writes back whatever
 * differs, and then disposes the role change. Detection is switched on or off by writing a
 * sensitivity value, so detection state and sensitivity are coupled.
 */
using System;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;
using EGDService.Contract.ServiceModel;
using DeviceBackupService.Contract.ServiceModel;
using NE107.Lib.Utils;
using MeasurementValuesService.Contract.ServiceModel;
using TextResources;

namespace BlackBoxTests.EGDService
{
    [BlackBoxTestClass(typeof(IEGDService))]
    public class EGDServiceBlackBoxTests : ServiceBlackBoxTests.Test
    {
        #region fields

        /// <summary>
        /// Detection flag read during setup; SynchronizeState uses it as the restore target and
        /// EnableGasDetectionTest flips it.
        /// </summary>
        private bool isGasDetectionEnabled;

        /// <summary>
        /// Namur status read during setup; it is the restore target and the base from which
        /// SetNamurStatusTest picks a different status.
        /// </summary>
        private NE107DeviceStatus namurStatus;

        /// <summary>
        /// Sensitivity read during setup; it is the restore target and is used to choose a first
        /// write value that differs from it.
        /// </summary>
        private double sensitivity;

        /// <summary>
        /// Role change started in setup and disposed in teardown. It can stay null, which the
        /// teardown checks before disposing it.
        /// </summary>
        private AsyncTransientChange<AccessRole> accessRoleChange;

        #endregion

        [BlackBoxTestOneTimeSetUp]
        public async Task OneTimeSetup(IServiceTestContext context)
        {
            // Must be assigned before RefreshGasState, because every read helper gets the service
            // through this manager.
            this.serviceManager = context.ServiceManager;
            // The snapshot is taken before the role change starts, so it holds the device state as
            // it was before any test ran.
            await this.RefreshGasState();
            this.accessRoleChange = await ServiceBlackBoxTests.TransientAccessRoleTests.RunTransientRoleChange(context);
            this.cancellationToken = context.CancellationToken;
        }

        [BlackBoxTestOneTimeTearDown]
        public async Task OneTimeTearDown()
        {
            // Restores the values while the transient role is still in place; the role change is
            // disposed only afterwards.
            await this.SynchronizeState();
            if (this.accessRoleChange != null)
            {
                await this.accessRoleChange.DisposeAsync(true);
            }
        }

        [BlackBoxTest]
        public async Task GetNamurStatusTest()
        {
            this.CheckCancellationToken();
            // Reads of the Namur status here and in the other tests assume detection is on. The
            // check reads the current state, so detection is enabled whenever it is off now.
            if (!(await this.ReadGasDetection()).Item2)
            {
                OperationResult enableResult = await this.EnableGasDetection(true);
                BlackBoxAssert.True(enableResult.IsSuccess, "Could not set gas detection status");
            }

            this.CheckCancellationToken();
            (OperationResult, NE107DeviceStatus) statusRead = await this.ReadNamurStatus();
            BlackBoxAssert.True(statusRead.Item1.IsSuccess, "Could not read Namur status");
        }

        [BlackBoxTest]
        public async Task SetNamurStatusTest()
        {
            this.CheckCancellationToken();
            if (!(await this.ReadGasDetection()).Item2)
            {
                OperationResult enableResult = await this.EnableGasDetection(true);
                BlackBoxAssert.True(enableResult.IsSuccess, "Could not set gas detection");
            }

            this.CheckCancellationToken();
            // The toggle is based on the setup snapshot, not on the current value: Passive becomes
            // Active and any other status becomes Passive. For example, a snapshot of
            // DetectionError leads to writing Passive.
            NE107DeviceStatus newStatus = this.namurStatus.Equals(NE107DeviceStatus.Passive) ? NE107DeviceStatus.Active : NE107DeviceStatus.Passive;
            OperationResult setResult = await this.ApplyNamurStatus(newStatus);
            BlackBoxAssert.True(setResult.IsSuccess, "Could not set Namur status");
            this.CheckCancellationToken();
            (OperationResult, NE107DeviceStatus) statusRead = await this.ReadNamurStatus();
            BlackBoxAssert.True(statusRead.Item1.IsSuccess, "Could not read Namur status");
            // The read-back must equal the written status, which shows the write took effect.
            BlackBoxAssert.True(statusRead.Item2.Equals(newStatus), "Invalid Namur status");
        }

        [BlackBoxTest]
        public async Task GetDetectionSensitivityTest()
        {
            this.CheckCancellationToken();
            if (!(await this.ReadGasDetection()).Item2)
            {
                OperationResult enableResult = await this.EnableGasDetection(true);
                BlackBoxAssert.True(enableResult.IsSuccess, "Could not enable gas detection");
            }

            this.CheckCancellationToken();
            (OperationResult, double) sensitivityRead = await this.ReadSensitivity();
            BlackBoxAssert.True(sensitivityRead.Item1.IsSuccess, "Could not read sensitivity");
        }

        [BlackBoxTest]
        public async Task SetDetectionSensitivityTest()
        {
            this.CheckCancellationToken();
            if (!(await this.ReadGasDetection()).Item2)
            {
                OperationResult enableResult = await this.EnableGasDetection(true);
                BlackBoxAssert.True(enableResult.IsSuccess, "Could not set gas detection");
            }

            this.CheckCancellationToken();
            // Each value written differs from the one read just before it, so a matching read-back
            // proves the write changed something. A snapshot of 1.0 leads to writing 2.0; any
            // other snapshot leads to writing 1.0.
            double firstValue = this.sensitivity != 1.0 ? 1.0 : 2.0;
            OperationResult firstSetResult = await this.ApplySensitivity(firstValue);
            BlackBoxAssert.True(firstSetResult.IsSuccess, "Could not set sensitivity");
            (OperationResult, double) firstRead = await this.ReadSensitivity();
            BlackBoxAssert.True(firstRead.Item1.IsSuccess, "Could not read sensitivity");
            BlackBoxAssert.True(firstRead.Item2.Equals(firstValue), "Invalid sensitive value");
            this.CheckCancellationToken();

            // When the first read matched, it is 1.0 or 2.0, so 700.0 is written. The value minus
            // 1 is used only if the read was already 700.0.
            double secondValue = firstRead.Item2 != 700.0 ? 700.0 : firstRead.Item2 - 1.0;
            OperationResult secondSetResult = await this.ApplySensitivity(secondValue);
            BlackBoxAssert.True(secondSetResult.IsSuccess, "Could not set sensitivity");
            (OperationResult, double) secondRead = await this.ReadSensitivity();
            BlackBoxAssert.True(secondRead.Item1.IsSuccess, "Could not read sensitivity");
            BlackBoxAssert.True(secondRead.Item2.Equals(secondValue), "Invalid sensitive value");
            this.CheckCancellationToken();

            // After a matching read of 700.0 this writes 1000.0, the upper end of the range that
            // ReadSensitivity accepts. It writes 999.0 only if the read was already 1000.0.
            double thirdValue = secondRead.Item2 != 1000.0 ? 1000.0 : 999.0;
            OperationResult thirdSetResult = await this.ApplySensitivity(thirdValue);
            BlackBoxAssert.True(thirdSetResult.IsSuccess, "Could not set sensitivity");
            (OperationResult, double) thirdRead = await this.ReadSensitivity();
            BlackBoxAssert.True(thirdRead.Item1.IsSuccess, "Could not read sensitivity");
            BlackBoxAssert.True(thirdRead.Item2.Equals(thirdValue), "Invalid sensitive value");
        }

        [BlackBoxTest]
        public async Task ReadIsDetectionEnabledTest()
        {
            this.CheckCancellationToken();
            (OperationResult, bool) detectionRead = await this.ReadGasDetection();
            BlackBoxAssert.True(detectionRead.Item1.IsSuccess, "Could not read gas detection status");
        }

        [BlackBoxTest]
        public async Task EnableGasDetectionTest()
        {
            this.CheckCancellationToken();
            // The flip is made against the setup snapshot. If an earlier test has already enabled
            // detection, this may write the state the device already has.
            bool newEnabled = !this.isGasDetectionEnabled;
            OperationResult setResult = await this.EnableGasDetection(newEnabled);
            BlackBoxAssert.True(setResult.IsSuccess, "Could not set gas detection status");
            this.CheckCancellationToken();
            (OperationResult, bool) detectionRead = await this.ReadGasDetection();
            BlackBoxAssert.True(detectionRead.Item1.IsSuccess, "Could not read gas detection status");
            this.CheckCancellationToken();
            BlackBoxAssert.True(detectionRead.Item2.Equals(newEnabled), "Invalid gas detection status");
        }

        /// <summary>
        /// Returns the service result together with the value. It also asserts that the value lies
        /// in the inclusive range 0.0 to 1000.0.
        /// </summary>
        private async Task<(OperationResult, double)> ReadSensitivity()
        {
            try
            {
                // The service handle is disposed when the using block ends. Awaiting inside the
                // block keeps the handle until the call has completed.
                using (this.serviceManager.Get(out IEGDService service))
                {
                    (OperationResult result, TypedArgument<double> sensitivityArgument) = await service.GetDetectionSensitivity();
                    BlackBoxAssert.True(sensitivityArgument.Value >= 0.0 && sensitivityArgument.Value <= 1000.0, "Invalid sensitivity value");
                    return (result, sensitivityArgument.Value);
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Could not read sensitivity");
            }
            // Reached only if the failed assertion above returns instead of throwing; it then
            // reports a failure with sensitivity 0.0.
            return (OperationResult.Failure((ITextResource)null), 0.0);
        }

        private async Task<OperationResult> ApplySensitivity(double value)
        {
            try
            {
                using (this.serviceManager.Get(out IEGDService service))
                {
                    return await service.SetDetectionSensitivity(value);
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Could not set gas detection status");
            }
            // Null is returned only when the service could not be obtained and the assertion did
            // not throw.
            return null;
        }

        private async Task<(OperationResult, NE107DeviceStatus)> ReadNamurStatus()
        {
            try
            {
                using (this.serviceManager.Get(out IEGDService service))
                {
                    (OperationResult result, NE107DeviceStatus status) = await service.GetNamurStatus();
                    // Accepts only these five NE107 values; any other value returned by the
                    // service fails the test.
                    BlackBoxAssert.True(status == NE107DeviceStatus.Passive || status == NE107DeviceStatus.Active || status == NE107DeviceStatus.DetectionError || status == NE107DeviceStatus.SensorOutOfRange || status == NE107DeviceStatus.Unknown, "Invalid Namur status");
                    return (result, status);
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Could not read namure status");
            }
            // Fallback after a service-manager failure: a failed result together with Unknown.
            return (OperationResult.Failure((ITextResource)null), NE107DeviceStatus.Unknown);
        }

        private async Task<OperationResult> ApplyNamurStatus(NE107DeviceStatus status)
        {
            try
            {
                using (this.serviceManager.Get(out IEGDService service))
                {
                    return await service.SetNamurStatus(status);
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Cold not set namure status");
            }
            // Like ApplySensitivity, this returns null only on the service-manager path.
            return null;
        }

        /// <summary>
        /// Returns the tuple from IsDetectionEnabled unchanged: the call result and the current
        /// flag.
        /// </summary>
        public async Task<(OperationResult, bool)> ReadGasDetection()
        {
            try
            {
                using (this.serviceManager.Get(out IEGDService service))
                {
                    return await service.IsDetectionEnabled();
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Could not read gas detection status");
            }
            return (OperationResult.Failure((ITextResource)null), false);
        }

        /// <summary>
        /// Enabling or disabling is done by writing a sensitivity. Enabling writes the service's
        /// high-sensitivity value and disabling writes its "off" value, so either call overwrites
        /// the current sensitivity.
        /// </summary>
        public async Task<OperationResult> EnableGasDetection(bool isEnable)
        {
            try
            {
                using (this.serviceManager.Get(out IEGDService service))
                {
                    // Both values are taken from the same service instance that performs the
                    // write.
                    return await service.SetDetectionSensitivity(isEnable ? service.GetHighSensitivity().Value : service.GetSensitivityValueOff().Value);
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Could not get service manager");
            }
            return null;
        }

        /// <summary>
        /// Fills the three snapshot fields, asserting that each read succeeds. Any failure stops
        /// setup before tests use uninitialized snapshots.
        /// </summary>
        private async Task RefreshGasState()
        {
            (OperationResult, bool) detectionRead = await this.ReadGasDetection();
            BlackBoxAssert.True(detectionRead.Item1.IsSuccess, "Could not read gas detection status");
            this.isGasDetectionEnabled = detectionRead.Item2;

            (OperationResult, NE107DeviceStatus) statusRead = await this.ReadNamurStatus();
            BlackBoxAssert.True(statusRead.Item1.IsSuccess, "Could not read Namur status");
            this.namurStatus = statusRead.Item2;

            (OperationResult, double) sensitivityRead = await this.ReadSensitivity();
            BlackBoxAssert.True(sensitivityRead.Item1.IsSuccess, "Could not read sensitivity");
            this.sensitivity = sensitivityRead.Item2;
        }

        /// <summary>
        /// Restores the snapshot in a fixed order: detection first, then Namur status, then
        /// sensitivity. Because restoring detection writes a sensitivity, the sensitivity restore
        /// comes last so the snapshot value wins. For example, with a snapshot of disabled
        /// detection and sensitivity 5.0, disabling writes the "off" value and the last step writes
        /// 5.0 back.
        /// </summary>
        private async Task SynchronizeState()
        {
            (OperationResult, bool) detectionRead = await this.ReadGasDetection();
            BlackBoxAssert.True(detectionRead.Item1.IsSuccess, "Could not read gas detection status");
            // Writes only when the live value differs, so a device that is already in its original
            // state receives no writes.
            if (this.isGasDetectionEnabled != detectionRead.Item2)
            {
                OperationResult restoreResult = await this.EnableGasDetection(this.isGasDetectionEnabled);
                BlackBoxAssert.True(restoreResult.IsSuccess, "Could not restore gas detection status");
            }

            (OperationResult, NE107DeviceStatus) statusRead = await this.ReadNamurStatus();
            BlackBoxAssert.True(statusRead.Item1.IsSuccess, "Could not read Namur status");
            if (this.namurStatus != statusRead.Item2)
            {
                OperationResult restoreResult = await this.ApplyNamurStatus(this.namurStatus);
                BlackBoxAssert.True(restoreResult.IsSuccess, "Could not restore Namur status");
            }

            (OperationResult, double) sensitivityRead = await this.ReadSensitivity();
            BlackBoxAssert.True(sensitivityRead.Item1.IsSuccess, "Could not read sensitivity");
            // This is an exact floating-point comparison; any difference in the value read back
            // triggers a write.
            if (this.sensitivity != sensitivityRead.Item2)
            {
                OperationResult restoreResult = await this.ApplySensitivity(this.sensitivity);
                BlackBoxAssert.True(restoreResult.IsSuccess, "Could not restore sensitivity");
            }
        }

        /// <summary>
        /// No setup happens here; all state is initialized by OneTimeSetup.
        /// </summary>
        public EGDServiceBlackBoxTests()
        {

        }
    }
}

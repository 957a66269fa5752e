/*
 * Black-box tests for the generic calibration service, reached through a service reference
 * requested as IZeroCalibrationService. One-time setup stores the context's service manager and
 * applies a transient access role change, which one-time teardown disposes. Per-test setup needs
 * that manager: it acquires the reference and keeps its Service, and per-test teardown disposes
 * the reference. Each test runs calibrations through the service and asserts that they succeed.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;
using GenericCalibration.Service.Contract.ServiceModel;
using ServiceBlackBoxTests;

namespace BlackBoxTests.ZeroCalibration
{
    [BlackBoxTestClass(typeof(IGenericCalibrationService))]
    public class ZeroCalibrationServiceBlackBoxTests : Test
    {
        AsyncTransientChange<AccessRole> accessRoleChange;
        IGenericCalibrationService calibrationService;
        ServiceReference<IZeroCalibrationService> zeroCalibrationService;
        /// <summary>
        /// Reference pressure given to manual calibration; the manual test expects the calibrated
        /// value within 0.01 of it.
        /// </summary>
        const double TestPressure = 2.3;
        const double TestTemperature = 0.0;

        #region Setup and Tear down

        [BlackBoxTestSetUp]
        public override async Task SetUp(IServiceTestContext context)
        {
            await base.SetUp(context);

            try
            {
                // A ServiceManagerException from Get becomes a failed assertion with a localized
                // message.
                zeroCalibrationService = serviceManager.Get<IZeroCalibrationService>(null, null);
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(19220));
            }

            calibrationService = zeroCalibrationService.Service;
        }

        [BlackBoxTestTearDown]
        public void TearDown()
        {
            // The null-conditional call covers a SetUp that never assigned the reference.
            zeroCalibrationService?.Dispose();
            calibrationService = null;
        }

        [BlackBoxTestOneTimeSetUp]
        public async Task OneTimeSetUp(IServiceTestContext context)
        {
            serviceManager = context.ServiceManager;

            accessRoleChange = await TransientAccessRoleTests.RunTransientRoleChange(context);
        }

        [BlackBoxTestOneTimeTearDown]
        public async Task OneTimeTearDown()
        {
            // Null when OneTimeSetUp did not finish the role change, so there is nothing to
            // dispose.
            if (accessRoleChange != null)
                await accessRoleChange.DisposeAsync(true);
        }

        #endregion

        #region Tests

        [BlackBoxTest]
        public async Task AutomaticCalibrationTest()
        {
            (OperationResult result, ICalibrationData data) resultBefore = await calibrationService.RunCalibration(CalibrationType.Automatic);
            BlackBoxAssert.True(resultBefore.result.IsSuccess, StringResources.GetString(18989));
        }

        [BlackBoxTest]
        public async Task ManualCalibrationTest()
        {
            (OperationResult result, ICalibrationData data) resultBefore = await calibrationService.RunCalibration(CalibrationType.Factory);

            BlackBoxAssert.True(resultBefore.result.IsSuccess, Strings.SetFactoryCalibrationFailedErrorText);

            (OperationResult result, ICalibrationData data) resultAfter = await calibrationService.RunCalibration(CalibrationType.Manual, TestPressure);

            BlackBoxAssert.True(resultAfter.result.IsSuccess, string.Format(Strings.ManualCalibrationFailedErrorText, TestPressure));

            //Check if the ambient pressure are the same after manual calibration.
            double difference = Math.Abs(Math.Abs(resultAfter.data.CurrentCalibration.Value) - Math.Abs(TestPressure));

            BlackBoxAssert.True(difference < 0.01 , string.Format(Strings.ExceptedAndCurrentAmbientPressureComparisionErrorText, difference));
        }

        [BlackBoxTest]
        public async Task FactoryCalibrationTest()
        {
            (OperationResult result, ICalibrationData data) resultBefore = await calibrationService.RunCalibration(CalibrationType.Manual, TestPressure);

            BlackBoxAssert.True(resultBefore.result.IsSuccess, string.Format(Strings.ManualCalibrationFailedErrorText, TestPressure));

            (OperationResult result, ICalibrationData data) resultAfter = await calibrationService.RunCalibration(CalibrationType.Factory);

            BlackBoxAssert.True(resultAfter.result.IsSuccess, Strings.FactoryCalibrationFailedErrorText);
        }
        #endregion
    }
}

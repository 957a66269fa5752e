/*
 * Black-box tests for the density calibration service: a one-time setup applies a transient
 * access-role change for the whole class, and the teardown disposes it. Each test gets a service
 * proxy from the inherited service manager, calls one operation and asserts that the returned
 * result reports success. A ServiceManagerException is caught and turned into a failed assertion
 * instead of escaping the test.
 */
using DensityCalibrationService.Contract.ServiceModel;
using HMI.Core.BlackBoxTests;
using System;
using System.Text;
using System.Threading.Tasks;

namespace BlackBoxTests.DensityCalibrationService
{
    [BlackBoxTestClass(typeof(IDensityCalibrationService))]
    public class DensityCalibrationServiceBlackBoxTests : ServiceBlackBoxTests.Test
    {
        /// <summary>
        /// Set once in setup and shared by every test; it can still be null at teardown if setup
        /// did not finish.
        /// </summary>
        private HMI.Core.Utils.AsyncTransientChange<HMI.Core.AccessRole> accessRoleChange;

        [BlackBoxTestOneTimeSetUp]
        public async Task OneTimeSetUp(HMI.Core.Services.IServiceTestContext context)
        {
            // Runs once before any test, so every service call below happens under the changed
            // role.
            this.accessRoleChange = await ServiceBlackBoxTests.TransientAccessRoleTests.RunTransientRoleChange(context);
        }

        [BlackBoxTestOneTimeTearDown]
        public async Task OneTimeTearDown()
        {
            // The null check stops teardown from failing when setup never assigned the change.
            if (this.accessRoleChange != null)
            {
                await this.accessRoleChange.DisposeAsync(true);
            }
        }

        [BlackBoxTest]
        public async Task RunFactoryCalibration()
        {
            try
            {
                // The proxy comes back through the out parameter, and the using block disposes the
                // returned handle once the call finishes.
                using (this.serviceManager.Get<IDensityCalibrationService>(out var forCalibration, null))
                {
                    // Requests a Zero calibration with a null second argument; only the success
                    // flag is checked.
                    var result = await forCalibration.RunCalibration(CalibrationType.Zero, null);

                    // assert
                    BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(24257));
                }
            }
            catch (HMI.Core.Services.ServiceManagerException serviceManagerException)
            {
                BlackBoxAssert.True(false, "DensityCalibrationService-Proxy nicht verfuegbar");
            }
        }

        [BlackBoxTest]
        public async Task GetCurrentCalibrationValues()
        {
            try
            {
                using (this.serviceManager.Get<IDensityCalibrationService>(out var forCalibration, null))
                {
                    // The returned calibration data is discarded; only the status is asserted.
                    var (result, data) = await forCalibration.GetCurrentCalibrationValues();

                    // assert
                    BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(22813));
                }
            }
            catch (HMI.Core.Services.ServiceManagerException serviceManagerException)
            {
                BlackBoxAssert.True(false, "DensityCalibrationService-Proxy nicht verfuegbar");
            }
        }

        [BlackBoxTest]
        public async Task GetFactoryCalibrationValues()
        {
            try
            {
                using (this.serviceManager.Get<IDensityCalibrationService>(out var forCalibration, null))
                {
                    // The factors are not inspected, so this passes on any successful status.
                    var (result, factors) = await forCalibration.GetFactoryValues();

                    // assert
                    BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(24247));
                }
            }
            catch (HMI.Core.Services.ServiceManagerException serviceManagerException)
            {
                BlackBoxAssert.True(false, "DensityCalibrationService-Proxy nicht verfuegbar");
            }
        }
    }
}

/*
 * Black-box test of the measurement values service. Setup gets the service through the service
 * manager and creates an observer. The test starts the service, activates the first visible
 * measurement for that observer, awaits the first pushed batch and checks its id. It then
 * deactivates the measurement and suspends the service. Teardown drops the observer and disposes
 * the service reference.
 */
namespace ServiceBlackBoxTests.MeasurementValuesService
{
    using HMI.Core.BlackBoxTests;
    using HMI.Core.Services;
    using global::MeasurementValuesService.Contract.ServiceModel;
    using HMI.Core.Services.Measurements;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    [BlackBoxTestClass(typeof(global::MeasurementValuesService.Contract.ServiceModel.IMeasurementValuesService))]
    public class MeasurementValuesServiceBlackBoxTest : Test
    {
        #region Private Member
        private MeasurementObserver measurementObserver;
        private ServiceReference<IMeasurementValuesService> measurementValuesServiceReference;
        private IMeasurementValuesService measurementValuesService;
        #endregion

        #region Setup
        [BlackBoxTestSetUp]
        public override async Task SetUp(IServiceTestContext context)
        {
            await base.SetUp(context);

            this.measurementValuesServiceReference = this.serviceManager.Get<IMeasurementValuesService>();
            // The null-conditional leaves the service null when the manager returns no reference.
            this.measurementValuesService = this.measurementValuesServiceReference?.Service;

            // Teardown sets the observer to null, so each test gets a new one. This matters
            // because its task can complete only once.
            if (this.measurementObserver == null)
            {
                this.measurementObserver = new MeasurementObserver();
            }
        }

        [BlackBoxTestTearDown]
        public void TearDown()
        {
            if (this.measurementObserver != null)
            {
                this.measurementObserver = null;
            }

            this.measurementValuesServiceReference?.Dispose();

            this.measurementValuesService = null;
        }
        #endregion

        #region Test

        #region dev mon -> measurement values service
        [BlackBoxTest]
        public async Task ReadFirstAvailableMeasurement()
        {
            try
            {
                await ((ICyclicService)this.measurementValuesService).Start();

                BlackBoxAssert.True(this.measurementObserver != null, StringResources.GetString(25443));

                MeasurementData measurement = this.measurementValuesService.AllMeasurements.FirstOrDefault(m => m.IsVisible);

                await this.measurementValuesService.ActivateMeasurements(this.measurementObserver, new List<string>() { measurement.Id });

                // This await has no timeout. It finishes only when the observer's first callback
                // arrives, so if the service never pushes data, the test does not finish.
                IEnumerable<MeasurementData> receivedData = await this.measurementObserver.MeasurementsTask;

                MeasurementData received = receivedData.FirstOrDefault();

                // Only the first element of the received batch is compared with the requested id.
                BlackBoxAssert.True(received != null && received.Id.Equals(measurement.Id), StringResources.GetString(24760));

                await this.measurementValuesService.DeactivateMeasurements(this.measurementObserver, new List<string>() { measurement.Id });
                measurement = null;
            }
            finally
            {
                // Suspend runs in finally, so the started service is suspended even when an
                // assertion or service call above throws.
                await ((ICyclicService)this.measurementValuesService).Suspend();
            }
        }
        #endregion

        #endregion
    }
}

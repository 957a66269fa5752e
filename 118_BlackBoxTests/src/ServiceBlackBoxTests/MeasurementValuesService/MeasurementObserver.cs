/*
 * Turns the first batch of measurements pushed to this observer into an awaitable task, so that a
 * test can await one delivery from the measurement service.
 */
namespace ServiceBlackBoxTests.MeasurementValuesService
{
    using global::MeasurementValuesService.Contract.ServiceModel;
    using HMI.Core.Services.Measurements;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    internal class MeasurementObserver : IMeasurementObserver
    {
        private readonly TaskCompletionSource<IEnumerable<MeasurementData>> measurementsCompletionSource = new TaskCompletionSource<IEnumerable<MeasurementData>>();

        #region Public API
        public Task<IEnumerable<MeasurementData>> MeasurementsTask
        {
            get
            {
                return this.measurementsCompletionSource.Task;
            }
        }
        #endregion

        #region IMeasurementObserver
        public void OnMeasurementsAvailable(IEnumerable<MeasurementData> measurements)
        {
            // TrySetResult keeps only the first batch. Later callbacks return without effect, so
            // the task always holds a single delivery.
            this.measurementsCompletionSource.TrySetResult(measurements);
        }
        #endregion
    }
}

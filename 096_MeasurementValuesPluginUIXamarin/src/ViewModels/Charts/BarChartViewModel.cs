/*
 * Keeps a single measurement for a bar chart and refreshes it from batches of measurement data
 * matched by id. Removing the shown measurement only sets a flag, and the next AddMeasurement then
 * replaces it with a new view model built from the added data. A remove followed by an add
 * therefore swaps what the chart shows, while an add without a prior remove is ignored.
 */
using System.Linq;
using System.Collections.Generic;

using HMI.Core.Services.Measurements;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Charts
{
    /// <summary>
    /// Bar chart view model.
    /// </summary>
    internal class BarChartViewModel : BaseChartViewModel
    {
        /// <summary>
        /// Set when the current measurement's id is removed. It is consumed and cleared by the next
        /// AddMeasurement.
        /// </summary>
        private bool swapMeasurement;
        private MeasurementViewModel measurement;

        public BarChartViewModel(MeasurementViewModel measurement, QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision)
            : base(qualityStatusFactory, displayPrecision)
        {
            Measurement = measurement;
        }

        public MeasurementViewModel Measurement
        {
            get => measurement;
            private set => SetProperty(ref measurement, value);
        }

        public override IEnumerable<string> MeasurementIds => new string[] { Measurement.Id };

        public override void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData)
        {
            // Null input or no matching id leaves the measurement unchanged.
            var measurementData = measurementsData?.FirstOrDefault(md => md.Id == Measurement.Id);

            if (measurementData != null)
            {
                Measurement.Update(measurementData);
            }
        }

        public override void AddMeasurement(MeasurementData measurementData)
        {
            if (swapMeasurement)
            {
                Measurement = new MeasurementViewModel(string.Empty, measurementData, qualityStatusFactory, DisplayPrecision);
                swapMeasurement = false;
            }
        }

        public override void RemoveMeasurement(string measurementId)
        {
            if (Measurement.Id == measurementId)
            {
                swapMeasurement = true;
            }
        }
    }
}

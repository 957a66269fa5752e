using System;
using System.Collections.Generic;
using HMI.Core.Services.Measurements;
using HMI.Controls.Xamarin.Utils;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Charts
{
    /// <summary>
    /// Base view model for different measurements charts.
    /// </summary>
    internal abstract class BaseChartViewModel : NotificationObject
    {
        /// <summary>
        /// Protected so subclasses can build replacement MeasurementViewModels with the same
        /// factory.
        /// </summary>
        protected QualityStatusViewModelFactory qualityStatusFactory;

        public BaseChartViewModel(QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision)
        {
            // Checked here so subclasses never build items with a null factory.
            this.qualityStatusFactory = qualityStatusFactory ?? throw new ArgumentNullException(nameof(qualityStatusFactory));
            DisplayPrecision = displayPrecision;
        }

        /// <summary>
        /// Display precision for floating point values of the measurement.
        /// </summary>
        public int DisplayPrecision { get; }

        /// <summary>
        /// Gets the measurement ids.
        /// </summary>
        /// <value>The measurement ids.</value>
        public abstract IEnumerable<string> MeasurementIds { get; }

        /// <summary>
        /// Updates the measuresments.
        /// </summary>
        /// <param name="measurementsData">Measurements data/</param>
        public abstract void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData);

        /// <summary>
        /// Adds the measurement.
        /// </summary>
        /// <param name="measurementData">Measurements data.</param>
        public abstract void AddMeasurement(MeasurementData measurementData);

        /// <summary>
        /// Removes the measurement.
        /// </summary>
        /// <param name="measurementId">Measurement identifier.</param>
        public abstract void RemoveMeasurement(string measurementId);
    }
}

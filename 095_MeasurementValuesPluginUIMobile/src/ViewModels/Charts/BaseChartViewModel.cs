namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Charts
{
    using System;
    using System.Collections.Generic;
    using HMI.Controls.Mobile.Controls.Content.ViewModels;
    using HMI.Controls.Mobile.Utils;
    using HMI.Core.Services.Measurements;

    /// <summary>
    /// Base class of a generic chart.
    /// </summary>
    /// <seealso cref="NotificationObject" />
    internal abstract class BaseChartViewModel : NotificationObject
    {
        /// <summary>
        /// The factory of <see cref="QualityStatusViewModel"/>.
        /// </summary>
        protected QualityStatusViewModelFactory qualityStatusFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseChartViewModel" /> class.
        /// </summary>
        /// <param name="qualityStatusFactory">The factory of <see cref="QualityStatusViewModel"/>.</param>
        /// <param name="displayPrecision">The number of decimals to be displayed.</param>
        public BaseChartViewModel(QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision)
        {
            // Subclasses use this factory when they build new measurement or quality view models,
            // so it must not be null.
            this.qualityStatusFactory = qualityStatusFactory ?? throw new ArgumentNullException(nameof(qualityStatusFactory));
            this.DisplayPrecision = displayPrecision;
        }

        /// <summary>
        /// Gets the identifiers of measurements taking into account.
        /// </summary>
        public abstract IEnumerable<string> MeasurementIds { get; }

        /// <summary>
        /// Gets the number of decimals to be displayed.
        /// </summary>
        public int DisplayPrecision { get; }

        /// <summary>
        /// Updates the measurements.
        /// </summary>
        /// <param name="measurementsData">The collection of measurements data.</param>
        public abstract void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData);

        /// <summary>
        /// Adds a new measurement.
        /// </summary>
        /// <param name="measurementData">The measurement data.</param>
        public abstract void AddMeasurement(MeasurementData measurementData);

        /// <summary>
        /// Removes a measurement.
        /// </summary>
        /// <param name="measurementId">The identifier of the measurement.</param>
        public abstract void RemoveMeasurement(string measurementId);
    }
}

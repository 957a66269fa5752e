namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Charts
{
    using System.Collections.Generic;
    using System.Linq;
    using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
    using HMI.Controls.Mobile.Controls.Content.ViewModels;
    using HMI.Core.Services.Measurements;

    /// <summary>
    /// View model of a gauge chart.
    /// </summary>
    /// <seealso cref="BaseChartViewModel" />
    internal class GaugeChartViewModel : BaseChartViewModel
    {
        #region Fields

        /// <summary>
        /// The 'Measurement'.
        /// </summary>
        private MeasurementViewModel measurement;

        /// <summary>
        /// A value indicating if the measurement shall be swapped with a setpoint.
        /// </summary>
        private bool swapMeasurement;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GaugeChartViewModel"/> class.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <param name="qualityStatusView">The factory of <see cref="QualityStatusViewModel"/>.</param>
        /// <param name="displayPrecision">The number of decimals to be displayed.</param>
        public GaugeChartViewModel(MeasurementViewModel measurement, QualityStatusViewModelFactory qualityStatusView, int displayPrecision)
            : base(qualityStatusView, displayPrecision)
        {
            // Set through the property so bindings are notified; a null measurement fails later,
            // in MeasurementIds.
            this.Measurement = measurement;
        }

        /// <summary>
        /// Gets the measurement.
        /// </summary>
        public MeasurementViewModel Measurement
        {
            get => this.measurement;
            private set => _ = this.SetProperty(ref this.measurement, value);
        }

        /// <inheritdoc/>
        public override IEnumerable<string> MeasurementIds => [this.Measurement.Id];

        /// <inheritdoc/>
        public override void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData)
        {
            // Matches on ID, ignoring other measurements in the batch and a null collection.
            var data = measurementsData?.FirstOrDefault(md => md.Id == this.Measurement.Id);
            if (data != null)
            {
                this.Measurement.Update(data);
            }
        }

        /// <inheritdoc/>
        public override void AddMeasurement(MeasurementData measurementData)
        {
            // Only a measurement whose removal was requested is replaced; a plain add has no
            // effect on a single-value gauge.
            if (this.swapMeasurement)
            {
                // The replacement uses the shared factory and the precision fixed in the base
                // class.
                this.Measurement = new MeasurementViewModel(string.Empty, measurementData, this.qualityStatusFactory, this.DisplayPrecision);
                this.swapMeasurement = false;
            }
        }

        /// <inheritdoc/>
        public override void RemoveMeasurement(string measurementId)
        {
            if (this.Measurement.Id == measurementId)
            {
                // Only marks the measurement for replacement; it stays displayed until a new one
                // is added.
                this.swapMeasurement = true;
            }
        }
    }
}

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Charts
{
    using System.Collections.Generic;
    using System.Linq;
    using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
    using HMI.Controls.Mobile.Controls.Content.ViewModels;
    using HMI.Core.Services.Measurements;

    /// <summary>
    /// View model of a barchart.
    /// </summary>
    /// <seealso cref="BaseChartViewModel" />
    internal class BarChartViewModel : BaseChartViewModel
    {
        /// <summary>
        /// The 'Measurement'.
        /// </summary>
        private MeasurementViewModel measurement;

        /// <summary>
        /// A value indicating if the measurement shall be swapped with a setpoint.
        /// </summary>
        private bool swapMeasurement;

        /// <summary>
        /// Initializes a new instance of the <see cref="BarChartViewModel"/> class.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <param name="qualityStatusFactory">The factory of <see cref="QualityStatusViewModel"/>.</param>
        /// <param name="displayPrecision">The number of decimals to be displayed.</param>
        public BarChartViewModel(MeasurementViewModel measurement, QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision)
            : base(qualityStatusFactory, displayPrecision)
        {
            // Goes through the property setter so that the change notification fires.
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
            // Null or missing data is ignored, so a batch without this ID keeps the last shown
            // value.
            var data = measurementsData?.FirstOrDefault(md => md.Id == this.Measurement.Id);
            if (data != null)
            {
                this.Measurement.Update(data);
            }
        }

        /// <inheritdoc/>
        public override void AddMeasurement(MeasurementData measurementData)
        {
            // Another measurement is taken only after the current one was removed; otherwise
            // additions are ignored, so this chart always shows exactly one measurement.
            if (this.swapMeasurement)
            {
                // The new view model is given an empty string as its first argument.
                this.Measurement = new MeasurementViewModel(string.Empty, measurementData, this.qualityStatusFactory, this.DisplayPrecision);
                this.swapMeasurement = false;
            }
        }

        /// <inheritdoc/>
        public override void RemoveMeasurement(string measurementId)
        {
            if (this.Measurement.Id == measurementId)
            {
                // The old measurement is kept on screen until a replacement arrives through
                // AddMeasurement.
                this.swapMeasurement = true;
            }
        }
    }
}

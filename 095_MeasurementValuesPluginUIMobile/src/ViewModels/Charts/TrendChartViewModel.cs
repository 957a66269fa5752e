namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using MeasurementValuesPlugin.UI.Mobile.Colors;
    using MeasurementValuesPlugin.UI.Mobile.Plots;
    using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
    using HMI.Controls.Mobile.Controls.Content.ViewModels;
    using HMI.Controls.Mobile.Extensions;
    using HMI.Core.Services.Measurements;
    using HMI.Runtime.DeviceModel.Utils;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// View model of a trend chart.
    /// </summary>
    /// <seealso cref="BaseChartViewModel" />
    internal class TrendChartViewModel : BaseChartViewModel
    {
        #region Fields

        /// <summary>
        /// The 'ToggleTrendCommand'.
        /// </summary>
        private ICommand toggleTrendCommand;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TrendChartViewModel" /> class.
        /// </summary>
        /// <param name="measurement">The measurement view model.</param>
        /// <param name="qualityStatusFactory">The factory of <see cref="QualityStatusViewModel" />.</param>
        /// <param name="displayPrecision">The number of decimals to be displayed.</param>
        public TrendChartViewModel(MeasurementViewModel measurement, QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision)
            : base(qualityStatusFactory, displayPrecision)
        {
            // The toggler list must exist before AddTogglerAndTrend, which reads it to count
            // active series and pick a colour.
            this.Togglers = [];
            this.Plotter = new TimePlotter(displayPrecision);
            // The first series always starts toggled, because no other series is active yet.
            this.AddTogglerAndTrend(measurement.Id, measurement.Name, measurement.ValueString + " " + measurement.Unit);
        }

        /// <inheritdoc/>
        public override IEnumerable<string> MeasurementIds => [.. this.Togglers.Select(t => t.Id)];

        /// <summary>
        /// Gets the 'Togglers'.
        /// </summary>
        public ObservableCollection<TogglerViewModel> Togglers { get; }

        /// <summary>
        /// Gets the 'Plotter'.
        /// </summary>
        public TimePlotter Plotter { get; }

        /// <summary>
        /// The 'ToggleTrendCommand'.
        /// </summary>
        public ICommand ToggleTrendCommand => this.toggleTrendCommand ?? (this.toggleTrendCommand = new Command<TogglerViewModel>(this.ToggleTrend));

        #region Methods

        /// <inheritdoc/>
        public override void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData)
        {
            foreach (var data in measurementsData)
            {
                // A missing quality gives a null view model, and the toggler is then updated with
                // a null icon.
                QualityStatusViewModel qualityView = data.Quality != null ? this.qualityStatusFactory.CreateQualityStatusViewModel(data.Quality) : null;
                if (data.IsRecordedData)
                {
                    // Recorded data carries its own value and unit fields; live data uses Value
                    // and Unit, where Value is assumed to have a value.
                    this.UpdateTogglerAndTrend(data.Id, data.TimeStamp, data.RecordedValue, data.RecordedUnit, qualityView);
                }
                else
                {
                    this.UpdateTogglerAndTrend(data.Id, data.TimeStamp, data.Value.Value, data.Unit, qualityView);
                }
            }
        }

        /// <inheritdoc/>
        public override void AddMeasurement(MeasurementData measurementData)
        {
            this.AddTogglerAndTrend(measurementData.Id, measurementData.Name.Value, DisplayConversions.ToString(measurementData.Value.Value, this.DisplayPrecision) + " " + measurementData.Unit);
        }

        /// <inheritdoc/>
        public override void RemoveMeasurement(string measurementId)
        {
            this.RemoveTogglerAndTrend(measurementId);
        }

        /// <summary>
        /// Toggles the trend.
        /// </summary>
        /// <param name="toggler">The toggler view model.</param>
        private void ToggleTrend(TogglerViewModel toggler)
        {
            if (toggler.IsToggled)
            {
                // The count already includes this toggler, because the view has switched it on, so
                // at most two series can be active at once.
                int toggledCount = this.Togglers.Where(t => t.IsToggled).Count();
                if (toggledCount - 1 <= 1)
                {
                    this.Plotter.ActivateAxis(toggler.Id);
                }
                else
                {
                    // A third activation is undone, so the axis is never turned on.
                    toggler.IsToggled = false;
                }
            }
            else
            {
                this.Plotter.DeactivateAxis(toggler.Id);
            }
        }

        /// <summary>
        /// Updates a toggler and a trend.
        /// </summary>
        /// <param name="id">The measurement identifier.</param>
        /// <param name="timestamp">The timestamp.</param>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="qualityStatus">
        /// The quality view model.
        /// </param>
        public void UpdateTogglerAndTrend(string id, DateTimeOffset timestamp, double value, string unit, QualityStatusViewModel qualityStatus)
        {
            var toggler = this.Togglers.FirstOrDefault(t => t.Id == id);
            // An ID with no toggler still updates the plotter, so the plotter has to handle IDs it
            // does not know.
            toggler?.Update(DisplayConversions.ToString(value, this.DisplayPrecision) + " " + unit, qualityStatus?.Icon);
            this.Plotter.Update(id, timestamp, value);
        }

        /// <summary>
        /// Adds a toggler and a trend.
        /// </summary>
        /// <param name="id">The measurement identifier.</param>
        /// <param name="title">The title.</param>
        /// <param name="subtitle">The subtitle.</param>
        private void AddTogglerAndTrend(string id, string title, string subtitle)
        {
            // toggle if fewer than two series are toggled
            int toggledCount = this.Togglers.Where(t => t.IsToggled).Count();

            // select color
            var color = ColorSelector.Select(this.Togglers.Select(t => t.Color).ToArray());

            // create toggler
            var toggler = new TogglerViewModel(id, title, subtitle, color);
            var trend = new Trend(id, title, color.ToOxy());

            this.Togglers.Add(toggler);
            this.Plotter.Add(trend);

            // Counted before the add, so the new series is active only when at most one other
            // already is.
            if (toggledCount <= 1)
            {
                toggler.IsToggled = true;
                this.Plotter.ActivateAxis(id);
            }
        }

        /// <summary>
        /// Removes a toggler and a trend.
        /// </summary>
        /// <param name="id">The measurement identifier.</param>
        private void RemoveTogglerAndTrend(string id)
        {
            var toggler = this.Togglers.FirstOrDefault(t => t.Id == id);
            if (toggler != null)
            {
                _ = this.Togglers.Remove(toggler);
            }

            // The plotter is always told to remove, even when no toggler matched.
            this.Plotter.Remove(id);
        }
        #endregion
    }
}

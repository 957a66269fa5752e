using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using HMI.Core.Services.Measurements;
using MeasurementValuesPlugin.UI.Xamarin.Colors;
using MeasurementValuesPlugin.UI.Xamarin.Extensions;
using MeasurementValuesPlugin.UI.Xamarin.Plots;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Charts
{
    /// <summary> View model for all measurements as trends</summary>
    internal class TrendChartViewModel : BaseChartViewModel
    {
        private ICommand toggleTrendCommand;

        /// <summary>
        /// Creates an new instance of <see cref="TrendChartViewModel"/> with initial measurement <paramref name="measurement"/> for plotting trend.
        /// </summary>
        /// <param name="measurement"> The initial measurement for the plotter.</param>
        /// <param name="qualityStatusFactory"> The factory to create the <see cref="QualityStatusViewModel"/> depending on the measurement quality data.</param>
        /// <param name="displayPrecision"> The number of digits after the decimal point of measurement values.</param>
        public TrendChartViewModel(MeasurementViewModel measurement,QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision) : base(qualityStatusFactory, displayPrecision)
        {
            Togglers = new ObservableCollection<TogglerViewModel>();

            // Time plotter with horizontal time axis (x) and one vertical axis (y) per trend
            Plotter = new TimePlotter(displayPrecision);
            AddTogglerAndTrend(measurement.Id, measurement.Name);
        }

        /// <inheritdoc/>
        public override IEnumerable<string> MeasurementIds => Togglers.Select(t => t.Id).ToArray();

        /// <summary>
        /// Gets the observable collection of part view models to toggle the trends of the measurement .
        /// </summary>
        public ObservableCollection<TogglerViewModel> Togglers { get; }

        /// <summary>
        /// Gets the time plotter to plot the trends of the measurement on a time series chart.
        /// </summary>
        public TimePlotter Plotter { get; }

        /// <summary>
        /// Gets the command for toggling the toggler view model's is toggled state.
        /// </summary>
        public ICommand ToggleTrendCommand => toggleTrendCommand ?? (toggleTrendCommand = new Command<TogglerViewModel>(ToggleTrend));

        /// <inheritdoc/>
        public override void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData)
        {
            // A null sequence is ignored, and each entry updates its own toggler and trend.
            measurementsData?.ForEach(measurementData =>
            {
                // Quality is optional; a null quality passes a null status to the toggler.
                var qualityStatus = measurementData.Quality != null ? qualityStatusFactory.CreateQualityStatusViewModel(measurementData.Quality) : null;
                // Recorded data carries its value and unit in separate members from live data.
                if(measurementData.IsRecordedData)
                {
                    UpdateTogglerAndTrend(measurementData.Id, measurementData.TimeStamp, measurementData.RecordedValue, measurementData.RecordedUnit, qualityStatus);
                }
                else
                {
                    // Value is read with .Value, so live data without a value throws here.
                    UpdateTogglerAndTrend(measurementData.Id, measurementData.TimeStamp, measurementData.Value.Value, measurementData.Unit, qualityStatus);
                }
            });
        }

        /// <inheritdoc/>
        public override void AddMeasurement(MeasurementData measurementData)
        {
            this.AddTogglerAndTrend(measurementData.Id, measurementData.Name.Value);
        }

        /// <inheritdoc/>
        public override void RemoveMeasurement(string measurementId)
        {
            this.RemoveTogglerAndTrend(measurementId);
        }

        /// <summary>
        /// Toggles trend for the toggler view model.
        /// </summary>
        /// <param name="toggler"> The toggler view model.</param>
        private void ToggleTrend(TogglerViewModel toggler)
        {
            // The bound command fires after the switch has already flipped IsToggled, so this
            // branch sees the new state.
            if (toggler.IsToggled)
            {
                // Allows at most two active axes at the same time
                if (Togglers.Count(t => t.IsToggled) - 1 <= 1 )
                {
                    Plotter.ActivateAxis(toggler.Id);
                }
                else
                {
                    // Setting the flag back here does not call the plotter, so the axis of a
                    // refused toggle is never activated.
                    toggler.IsToggled = false;
                }
            }
            else
            {
                Plotter.DeactivateAxis(toggler.Id);
            }
        }

        /// <summary>
        /// Updates the toggler view model and its trend.
        /// </summary>
        /// <param name="id"> The id of the toggler view model.</param>
        /// <param name="timestamp"> The time stamp of the measurement value.</param>
        /// <param name="value"> The measurement value.</param>
        /// <param name="unit"> The unit of the measurement value.</param>
        /// <param name="qualityStatus"> The quality status of the measurement value.</param>
        public void UpdateTogglerAndTrend(string id, DateTimeOffset timestamp, double value, string unit, QualityStatusViewModel qualityStatus)
        {
            // Update toggles.
            var toggler = Togglers.FirstOrDefault(t => t.Id == id);
            // An update for an id with no toggler still reaches the plotter, which ignores unknown
            // ids too.
            toggler?.Update(value, unit, DisplayPrecision, qualityStatus);

            // Update plot.
            this.Plotter.Update(id, timestamp, value);
        }

        /// <summary>
        /// Adds toggler view model and its trend.
        /// </summary>
        /// <param name="id"> The id of the toggler view model.</param>
        /// <param name="name"> The name of the toggler view model.</param>
        private void AddTogglerAndTrend(string id, string name)
        {
            // Counted before the new toggler is added, so the new one is not part of the count.
            var visibleTogglersCount = Togglers.Count(t => t.IsToggled);

            // Select new color for toggler and its trend.
            var color = ColorSelector.Select(Togglers.Select(t => t.Color).ToArray());

            // Creates new toggler with initial values.
            var toggler = new TogglerViewModel(id, name, color);

            // Creates new trend with initial values.
            var trend = new Trend(id, name, color.ToOxy());
            
            // Add toggler to toggles.
            Togglers.Add(toggler);

            // Add trend to plotter.
            Plotter.Add(trend);

            // Activate the trend while at most one trend is active.
            if (visibleTogglersCount <= 1)
            {
                toggler.IsToggled = true;
                this.Plotter.ActivateAxis(id);
            }
        }

        /// <summary>
        /// Removes toggler view model and its trend.
        /// </summary>
        /// <param name="id"> The id of the toggler view model.</param>
        private void RemoveTogglerAndTrend(string id)
        {
            // Remove toggler from toggles.
            var toggler = Togglers.FirstOrDefault(t => t.Id == id);
            if (toggler != null)
            {
                // The trend is removed from the plotter even if no toggler matched, since Remove
                // ignores unknown ids.
                Togglers.Remove(toggler);
            }

            // Remove trend from plot.
            this.Plotter.Remove(id);
        }
    }
}

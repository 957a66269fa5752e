/*
 * Presents one measurement as a bindable row: name, unit, formatted value, min and max, a quality
 * icon, and an OxyPlot area chart of recent values. The constructor's order matters. It reads the
 * history start time and the decimals setting, builds the plot and its series, plots the stored
 * history entries, and then applies the current measurement through Update. Each Update clears or
 * trims old points, copies the measurement fields and appends a point whose x is the time since
 * the history start. It then sets the vertical axis limits and redraws.
 */
using System;
using System.Linq;
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Extensions;
using HMI.Controls.Xamarin.Utils;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Xamarin.Services;
using MeasurementValuesService.Contract.History;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Xamarin.Forms;
using static HMI.Runtime.DeviceModel.Utils.DisplayConversions;

namespace DeviceInfo.UI.Xamarin.ViewModels
{
    internal class MeasurementViewModel : NotificationObject
    {

        private string? id;
        private string? name;
        private double val;
        private double min;
        private double max;
        private string? unit;
        /// <summary>
        /// Time of the latest applied measurement. Update reads it for trimming before overwriting
        /// it.
        /// </summary>
        private DateTimeOffset time;
        private PlotModel? plotModel;
        private bool isTotalizer;
        /// <summary>
        /// Origin of the x axis, taken from the history data. Every point's x is its timestamp
        /// minus this value.
        /// </summary>
        private DateTimeOffset startTime;
        /// <summary>
        /// The plot's single area series. It is created in InitOxyplot, which must run before
        /// LoadHistory or Update use it.
        /// </summary>
        private AreaSeries series;
        /// <summary>
        /// Decimal places for the formatted strings, read once from the app settings service in the
        /// constructor.
        /// </summary>
        private readonly int decimals;

        /// <summary>
        /// Key that links the hidden left axis created in InitOxyplot to the lookups in Update that
        /// set its limits.
        /// </summary>
        private readonly string LeftAxisKey = "LeftAxisKey";
        /// <summary>
        /// Limit that RemoveOldData compares each point's age against.
        /// </summary>
        public const int HistoryMinutes = 1;
        private readonly QualityStatusItemViewModelFactory qualityStatusItemViewModelFactory;
        private QualityStatusViewModel? qualityStatus;
        private bool hasQualityStatus;

        public MeasurementViewModel(
            IHistoryData history,
            MeasurementData measurement,
            QualityStatusItemViewModelFactory qualityStatusItemViewModelFactory)
        {
            this.qualityStatusItemViewModelFactory = qualityStatusItemViewModelFactory ?? throw new ArgumentNullException(nameof(qualityStatusItemViewModelFactory));

            this.startTime = history.StartTime;
            this.decimals = DependencyService.Resolve<IAppSettingsService>().FloatingPointDecimals;

            this.InitOxyplot();
            this.LoadHistory(history);

            this.Update(measurement);
        }

        private void InitOxyplot()
        {
            this.Model = new PlotModel()
            {
                IsLegendVisible = false,
                PlotAreaBorderColor = OxyColors.Transparent,
            };

            this.series = new AreaSeries()
            {
                Color = OxyColor.Parse(((Color)Application.Current.Resources["jaldetoBlau"]).GetHexString(true)),
            };

            this.Model.Series.Add(this.series);

            // The left axis is hidden and fixed. Update sets its Minimum and Maximum through the
            // key.
            this.Model.Axes.Add(new LinearAxis()
            {
                Position = AxisPosition.Left,
                IsAxisVisible = false,
                IsZoomEnabled = false,
                IsPanEnabled = false,
                Key = this.LeftAxisKey,
            });

            // The bottom axis is a TimeSpanAxis because the x values are time offsets from
            // startTime.
            this.Model.Axes.Add(new TimeSpanAxis()
            {
                Position = AxisPosition.Bottom,
                IsAxisVisible = false,
                IsZoomEnabled = false,
                IsPanEnabled = false,
            });
        }

        /// <summary>
        /// A new SVG source is created from the embedded resource on every read.
        /// </summary>
        public ImageSource ArrowIcon => SvgImageSource.FromResource(
            "DeviceInfo.UI.Xamarin.Resources.expand_right_button.svg",
            null);

        public string? Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.SetProperty(ref this.id, value);
            }
        }

        public string? Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.SetProperty(ref this.name, value);
            }
        }

        public double Min
        {
            get
            {
                return this.min;
            }

            set
            {
                this.SetProperty(ref this.min, value, nameof(this.MinString));
            }
        }

        /// <summary>
        /// Formatted from Min on each read using the decimals setting.
        /// </summary>
        public string? MinString => this.Min.ToString(this.decimals);

        public double Max
        {
            get
            {
                return this.max;
            }

            set
            {
                this.SetProperty(ref this.max, value, nameof(this.MaxString));
            }
        }

        public string? MaxString => this.Max.ToString(this.decimals);

        public double Value
        {
            get
            {
                return this.val;
            }

            set
            {
                this.SetProperty(ref this.val, value, nameof(this.ValueString));
            }
        }

        public string? ValueString => this.Value.ToString(this.decimals);

        public string? Unit
        {
            get
            {
                return this.unit;
            }

            set
            {
                this.SetProperty(ref this.unit, value);
            }
        }

        public DateTimeOffset TimeStamp
        {
            get
            {
                return this.time;
            }

            set
            {
                this.SetProperty(ref this.time, value);
            }
        }

        public PlotModel? Model
        {
            get
            {
                return this.plotModel;
            }

            set
            {
                this.SetProperty(ref this.plotModel, value);
            }
        }

        public bool IsTotalizer
        {
            get
            {
                return this.isTotalizer;
            }

            set
            {
                this.SetProperty(ref this.isTotalizer, value);
            }
        }

        public QualityStatusViewModel? QualityStatus
        {
            get
            {
                return this.qualityStatus;
            }

            set
            {
                this.SetProperty(ref this.qualityStatus, value);
            }
        }

        public bool HasQualityStatus
        {
            get
            {
                return this.hasQualityStatus;
            }

            set
            {
                this.SetProperty(ref this.hasQualityStatus, value);
            }
        }

        internal void Update(MeasurementData measurement)
        {
            try
            {
                if (measurement.MetaInfoChanged)
                {
                    // A metadata change clears every plotted point, so the plot starts again from
                    // this value.
                    this.series.Points.RemoveAll(p => true);
                }
                else
                {
                    // TimeStamp still holds the previous update's time here, because it is
                    // overwritten further down. Trimming is therefore measured from the last point
                    // already plotted.
                    var position = this.TimeStamp - this.startTime;
                    this.RemoveOldData(position);
                }

                this.Id = measurement.Id;
                this.Name = measurement.Name.Value;
                this.Value = measurement.Value.Value;
                // Totalizers keep whatever Min and Max were last set, which is zero if they were
                // never set.
                if (!measurement.IsTotalizer)
                {
                    this.Min = measurement.Value.ValueRange.Min;
                    this.Max = measurement.Value.ValueRange.Max;
                }
                this.Unit = measurement.Value.Unit;
                this.TimeStamp = measurement.TimeStamp;

                // With startTime 12:00:00 and a timestamp of 12:00:30, the point lands at x = 30,
                // the offset in seconds, with the new value as y.
                this.series.Points.Add(new DataPoint(Axis.ToDouble(this.TimeStamp - this.startTime), this.Value));

                // The axis range follows the measurement range, so values outside it are drawn
                // clipped. Totalizers have no such range, so their axis scales to the data.
                this.Model.GetAxisOrDefault(this.LeftAxisKey, null).Maximum = measurement.IsTotalizer ? double.NaN : this.Max;
                this.Model.GetAxisOrDefault(this.LeftAxisKey, null).Minimum = measurement.IsTotalizer ? double.NaN : this.Min;

                // Passing true makes OxyPlot refresh the series data as well as redraw.
                this.Model.InvalidatePlot(true);

                // A null quality leaves the previous QualityStatus in place.
                if (measurement.Quality != null)
                {
                    this.QualityStatus = this.qualityStatusItemViewModelFactory.CreateQualityStatusViewModel(measurement.Quality);
                }

                // True only when a status exists and it resolved to an icon.
                this.HasQualityStatus = this.QualityStatus?.Icon != null;
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Compares the Minutes component of each point's age against HistoryMinutes. The age is
        /// position minus the point's x, converted back with TimeSpanAxis.ToTimeSpan.
        /// </summary>
        private void RemoveOldData(TimeSpan position)
        {
            // With two or fewer points, nothing is removed.
            if (this.series.Points.Count > 2)
            {
                // The first point is tested before scanning them all, so the full RemoveAll runs
                // only when that point meets the limit.
                if ((position - TimeSpanAxis.ToTimeSpan(this.series.Points.First().X)).Minutes >= HistoryMinutes)
                {
                    this.series.Points.RemoveAll(p => (position - TimeSpanAxis.ToTimeSpan(p.X)).Minutes >= HistoryMinutes);
                }
            }
        }

        /// <summary>
        /// Plots each stored entry with the same x offset rule as Update, then trims against
        /// TimeStamp.
        /// </summary>
        internal void LoadHistory(IHistoryData history)
        {
            foreach (var entry in history.Entries)
            {
                this.series.Points.Add(new DataPoint(Axis.ToDouble(entry.TimeStamp - this.startTime), entry.Value));
            }

            var position = this.TimeStamp - this.startTime;
            this.RemoveOldData(position);
        }
    }
}

/*
 * Holds one measurement tile: its name, value, range, unit, quality status and a small area chart
 * of recent values. The constructor reads the decimal-places setting and builds the plot. It then
 * applies the first sample through Update, which MainViewModel also calls for each later sample
 * with the same Id. Update first drops points that are too old, or all points when the
 * measurement's meta info changed. It then copies the sample's fields, appends a point and redraws
 * the chart. Chart X values are time spans measured from the moment the tile was created.
 */
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using HMI.Runtime.Mobile.Services;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace DeviceInfo.UI.Mobile.ViewModels;

internal class MeasurementViewModel : NotificationObject
{
	/// <summary>
	/// Ties the vertical axis created in InitOxyplot to the lookups in Update that set its limits.
	/// </summary>
	private readonly string LeftAxisKey = "LeftAxisKey";

	private string                   id    = null!;
	private string                   name  = null!;
	private double                   val;
	private double                   min;
	private double                   max;
	private string                   unit  = null!;
	private DateTimeOffset           time;
	private PlotModel               plotModel = null!;
	private bool                    isTotalizer;
	private readonly DateTimeOffset startTime;
	private AreaSeries   series = null!;
	/// <summary>
	/// The number of decimals used by MinString, MaxString and ValueString. It is read once from
	/// the app settings in the constructor.
	/// </summary>
	private readonly int decimals;
	public const     int HistoryMinutes = 1;
	private readonly QualityStatusViewModelFactory qualityStatusViewModelFactory;
	private          QualityStatusViewModel? qualityStatus;
	private         bool hasQualityStatus;

	public MeasurementViewModel(MeasurementData measurement, QualityStatusViewModelFactory qualityStatusViewModelFactory)
	{
		this.qualityStatusViewModelFactory = qualityStatusViewModelFactory ?? throw new ArgumentNullException(nameof(qualityStatusViewModelFactory));
		
		// The origin of the chart's time axis. Each point's X value is its sample time minus this
		// value.
		startTime = DateTimeOffset.Now;
		IRuntimeSettings settings = DependencyService.Resolve<IAppSettingsService>();
		decimals = settings.FloatingPointDecimals;

		InitOxyplot();
		Update(measurement);
	}

	private void InitOxyplot()
	{
		// Both axes are hidden and fixed, with zoom and pan turned off, so only the filled curve
		// is drawn.
		Model = new PlotModel
		{
			IsLegendVisible = false,
			PlotAreaBorderColor = OxyColors.Transparent
		};
		series = new AreaSeries
		{
			Color = ColorResources.PrimaryColor.ToOxy()
		};
		Model.Series.Add(series);

		Model.Axes.Add(new LinearAxis
		{
			Position = AxisPosition.Left,
			IsAxisVisible = false,
			IsZoomEnabled = false,
			IsPanEnabled = false,
			Key = LeftAxisKey
		});
		Model.Axes.Add(new TimeSpanAxis
		{
			Position = AxisPosition.Bottom,
			IsAxisVisible = false,
			IsZoomEnabled = false,
			IsPanEnabled = false
		});
	}

	public ImageSource ArrowIcon => ImageSource.FromResource("expand_right_button.png");

	public string Id
	{
		get => id;
		set => SetProperty(ref id, value);
	}

	public string Name
	{
		get => name;
		set => SetProperty(ref name, value);
	}

	public double Min
	{
		get => min;
		set => SetProperty(ref min, value, nameof(MinString));
	}

	public string MinString => DisplayConversions.ToString(Min, decimals);

	public double Max
	{
		get => max;
		set => SetProperty(ref max, value, nameof(MaxString));
	}

	public string MaxString => DisplayConversions.ToString(Max, decimals);

	public double Value
	{
		get => val;
		set => SetProperty(ref val, value, nameof(ValueString));
	}

	public string ValueString => DisplayConversions.ToString(Value, decimals);

	public string Unit
	{
		get => unit;
		set => SetProperty(ref unit, value);
	}

	public DateTimeOffset TimeStamp
	{
		get => time;
		set => SetProperty(ref time, value);
	}

	public PlotModel Model
	{
		get => plotModel;
		set => SetProperty(ref plotModel, value);
	}

	public bool IsTotalizer
	{
		get => isTotalizer;
		set => SetProperty(ref isTotalizer, value);
	}

	public QualityStatusViewModel? QualityStatus
	{
		get => qualityStatus;
		set => SetProperty(ref qualityStatus, value);
	}

	public bool HasQualityStatus
	{
		get => hasQualityStatus;
		set => SetProperty(ref hasQualityStatus, value);
	}

	//We cannot see here where it is disposed, otherwise we could guard the next lines against this
#pragma warning disable CA1031 // Do not catch general exception types
	internal void Update(MeasurementData measurement)
	{
		try
		{
			if (measurement.MetaInfoChanged)
			{
				series.Points.RemoveAll(p => true); //reset points in case our visualisation does not match anymore
			}
			else
			{
				// TimeStamp still holds the previous sample's time here, so trimming is measured
				// from the last point drawn.
				RemoveOldData(TimeStamp - startTime);
			}

			Id = measurement.Id;
			Name = measurement.Name.Value;
			Value = measurement.Value.Value;

			// A totalizer has no value range and keeps its earlier Min and Max.
			if (!measurement.IsTotalizer)
			{
				Min = measurement.Value.ValueRange.Min;
				Max = measurement.Value.ValueRange.Max;
			}

			Unit = measurement.Value.Unit;
			TimeStamp = measurement.TimeStamp;
			series.Points.Add(new DataPoint(Axis.ToDouble(TimeStamp - startTime), Value));
			// The fixed axis limits make the chart span the configured range instead of
			// auto-scaling to the data; a totalizer's axis scales to the data.
			Model.GetAxisOrDefault(LeftAxisKey, null)!.Maximum = measurement.IsTotalizer ? double.NaN : Max;
			Model.GetAxisOrDefault(LeftAxisKey, null)!.Minimum = measurement.IsTotalizer ? double.NaN : Min;
			Model.InvalidatePlot(true);

			if (measurement.Quality is not null)
			{
				// A new quality view model is created only when the quality Id changes. A sample
				// without quality data leaves the previous QualityStatus in place.
				if (measurement.Quality.Id != QualityStatus?.Id)
				{
#pragma warning disable CA2000 // Wrong findings
					QualityStatus = qualityStatusViewModelFactory.CreateQualityStatusViewModel(measurement.Quality);
#pragma warning restore CA2000
				}
			}

			// The badge is shown only when the current quality status has an icon.
			HasQualityStatus = QualityStatus?.Icon is not null;
		}
		catch (ObjectDisposedException) // can happen - especially during running UI tests - that the view model is already disposed, but the eventbus is still registeredn (instead of on demand)
		{
		}
	}
#pragma warning restore CA1031 // Do not catch general exception types

	private void RemoveOldData(TimeSpan position)
	{
		// Trimming starts only after more than two points exist, so a new chart always keeps its
		// first points.
		if (series.Points.Count > 2)
		{
			// This uses the Minutes component of the difference, not the total minutes. For
			// example, with the position at 2:30, a point at 1:00 gives 1:30, whose Minutes is 1,
			// so it is removed. A point at 1:45 gives 0:45, so it is kept.
			double GetDiffToPosition(DataPoint p) => (position - TimeSpanAxis.ToTimeSpan(p.X)).Minutes;
			// Only the oldest point is checked first. If it is still inside the window, the whole
			// list is left alone.
			if (GetDiffToPosition(series.Points.First()) >= HistoryMinutes)
			{
				series.Points.RemoveAll(p => GetDiffToPosition(p) >= HistoryMinutes);
			}
		}
	}
}

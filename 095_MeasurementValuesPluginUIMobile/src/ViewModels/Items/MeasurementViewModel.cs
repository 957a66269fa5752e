/*
 * Presents one measured or diagnostic value for binding: its name, value, limits, unit and a
 * quality status view model, plus formatted string versions of the numbers. The constructor stores
 * the source data first and then runs Update, which later calls reuse to copy in new readings.
 * Each numeric property also announces its formatted string whenever SetProperty reports a change.
 */
using System;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Utils;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Utils;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;

internal class MeasurementViewModel : NotificationObject, IMeasurement
{
    private readonly MeasurementData measurementData;
    private readonly QualityStatusViewModelFactory qualityStatusFactory;
    private readonly int displayPrecision;
    private string name;
    private double value;
    private double min;
    private double max;
    private string unit;
    private QualityStatusViewModel qualityStatus;

    public MeasurementViewModel(
        string header,
        MeasurementData measurementData,
        QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision)
    {
        Header = header ?? throw new ArgumentNullException(nameof(header));
        // This must be assigned before Update runs, because Id reads this field and Update
        // compares the incoming Id against it. The Id therefore stays fixed to this first data
        // item.
        this.measurementData = measurementData ?? throw new ArgumentNullException(nameof(measurementData));
        this.qualityStatusFactory = qualityStatusFactory ?? throw new ArgumentNullException(nameof(qualityStatusFactory));
        this.displayPrecision = displayPrecision;

        Update(measurementData);
    }

    public string Header { get; }

    public string Id => measurementData.Id;

    public string Name
    {
        get => name;
        set => SetProperty(ref name, value);
    }

    public double Value
    {
        get => value;
        private set
        {
            // ValueString is computed from Value, so it is announced only when SetProperty reports
            // that Value changed. Min and Max follow the same pattern.
            if (SetProperty(ref this.value, value))
            {
                RaisePropertyChanged(nameof(ValueString));
            }
        }
    }

    public string ValueString => DisplayConversions.ToString(Value, displayPrecision);

    public double Min
    {
        get => min;
        private set
        {
            if (SetProperty(ref min, value))
            {
                RaisePropertyChanged(nameof(MinString));
            }
        }
    }

    public string MinString => DisplayConversions.ToString(Min, displayPrecision);

    public double Max
    {
        get => max;
        private set
        {
            if (SetProperty(ref max, value))
            {
                RaisePropertyChanged(nameof(MaxString));
            }
        }
    }

    public string MaxString => DisplayConversions.ToString(Max, displayPrecision);

    public string Unit
    {
        get => unit;
        private set => SetProperty(ref unit, value);
    }

    public QualityStatusViewModel QualityStatus
    {
        get => qualityStatus;
        private set => SetProperty(ref qualityStatus, value);
    }

    /// <summary>
    /// Throws InvalidOperationException when the data belongs to a different Id. Recorded data
    /// supplies RecordedValue and RecordedUnit, while live data supplies Value.Value and Unit. Min
    /// and Max come from the data in both cases.
    /// </summary>
    public void Update(MeasurementData measurementData)
    {
        if (measurementData.Id != Id)
        {
            // programming error
            throw new InvalidOperationException();
        }

        Name = measurementData.Name.Value;

        if (measurementData.IsRecordedData)
        {
            Value = measurementData.RecordedValue;
            Unit = measurementData.RecordedUnit;
        }
        else
        {
            Value = measurementData.Value.Value;
            Unit = measurementData.Unit;
        }

        Min = measurementData.Min.Value;
        Max = measurementData.Max.Value;

        // The quality view model is rebuilt only when the data carries a quality whose Id differs
        // from the current one. A null quality keeps the previous status, and an unchanged Id
        // avoids creating a new object.
        if (measurementData.Quality != null &&
            measurementData.Quality.Id != QualityStatus?.Id)
        {
            QualityStatus = qualityStatusFactory.CreateQualityStatusViewModel(measurementData.Quality);
        }
    }
}

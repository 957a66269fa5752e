/*
 * Presents a totalizer reading for binding: its value, its unit and a value string formatted with
 * the given decimal count. The constructor stores the source data and then calls Update, which
 * checks the Id and copies either the recorded or the live value and unit. Name reads the data
 * held since construction, so Update never changes it.
 */
using System;
using HMI.Controls.Mobile.Utils;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Utils;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;

internal class TotalizerViewModel : NotificationObject, IMeasurement
{
    private readonly MeasurementData measurementData;
    private readonly int displayPrecision;
    private double value;
    private string unit;

    public TotalizerViewModel(string header, MeasurementData measurementData, int displayPrecision)
    {
        Header = header ?? throw new ArgumentNullException(nameof(header));
        this.measurementData = measurementData ?? throw new ArgumentNullException(nameof(measurementData));
        this.displayPrecision = displayPrecision;

        Update(measurementData);
    }

    public string Header { get; }

    public string Id => measurementData.Id;

    public string Name => measurementData.Name.Value;

    public double Value
    {
        get => value;
        // The setter is public so that the visualization page can set the value to zero after a
        // successful reset. A change also announces ValueString.
        set
        {
            if (SetProperty(ref this.value, value))
            {
                RaisePropertyChanged(nameof(ValueString));
            }
        }
    }

    public string ValueString => DisplayConversions.ToString(Value, displayPrecision);

    public string Unit
    {
        get => unit;
        private set => SetProperty(ref unit, value);
    }

    public void Update(MeasurementData measurementData)
    {
        if (measurementData.Id != Id)
        {
            // programming error
            throw new InvalidOperationException();
        }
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
    }
}

/*
 * Bindable view of one totalizer reading, built like the measurement item but without min, max or
 * quality. The constructor runs Update with its own data, and later updates must carry the same Id
 * or throw. Value has a public setter, which the totalizer screen uses to show a new value before
 * a device write and to restore the old one on failure; any change also announces ValueString.
 */
using HMI.Controls.Xamarin.Utils;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Utils;
using System;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class TotalizerViewModel : NotificationObject, IMeasurement
    {
        private readonly MeasurementData measurementData;
        private readonly int displayPrecision;

        private double value;
        private string unit;

        public TotalizerViewModel(string header, MeasurementData measurementData, int displayPrecision)
        {
            this.Header = header ?? throw new ArgumentNullException(nameof(header));
            this.measurementData = measurementData ?? throw new ArgumentNullException(nameof(measurementData));
            this.displayPrecision = displayPrecision;

            this.Update(this.measurementData);
        }

        public string Header { get; }

        /// <summary>
        /// Id and Name come from the constructor's data and do not change with Update.
        /// </summary>
        public string Id => this.measurementData.Id;

        public string Name => this.measurementData.Name.Value;

        public double Value
        {
            get { return this.value; }
            set { if (SetProperty(ref this.value, value)) { RaisePropertyChanged(nameof(ValueString)); } }
        }

        public string ValueString => DisplayConversions.ToString(Value, this.displayPrecision);

        public string Unit
        {
            get { return this.unit; }
            private set { SetProperty(ref this.unit, value); }
        }

        public void Update(MeasurementData measurementData)
        {
            // An Id mismatch throws before Value or Unit change.
            if (measurementData.Id != this.Id)
            {
                throw new InvalidOperationException();
            }

            // Recorded data takes RecordedValue and RecordedUnit, live data Value.Value and Unit.
            if (measurementData.IsRecordedData)
            {
                this.Value = measurementData.RecordedValue;
                this.Unit = measurementData.RecordedUnit;
            }
            else
            {
                this.Value = measurementData.Value.Value;
                this.Unit = measurementData.Unit;
            }
        }
    }
}

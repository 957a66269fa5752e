/*
 * Bindable view of one measurement, copying value, unit, min, max and quality from MeasurementData
 * into change-notifying properties. The constructor keeps the given data to supply Id and Name,
 * then runs Update with it so the properties are filled before first binding. Later Update calls
 * must carry the same Id; recorded data supplies RecordedValue and RecordedUnit, live data the
 * Value and Unit fields. Formatted string properties follow their numbers through extra change
 * notices.
 */
using HMI.Controls.Xamarin.Utils;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Utils;
using System;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class MeasurementViewModel : NotificationObject, IMeasurement
    {
        private readonly MeasurementData measurementData;
        private readonly QualityStatusViewModelFactory qualityStatusFactory;
        /// <summary>
        /// Number of decimals passed to DisplayConversions.ToString for ValueString, MinString and
        /// MaxString.
        /// </summary>
        private readonly int displayPrecision;

        private double value;
        private double min;
        private double max;
        private string unit;
        private QualityStatusViewModel qualityStatus;

        public MeasurementViewModel(string header, MeasurementData measurementData, QualityStatusViewModelFactory qualityStatusFactory, int displayPrecision)
        {
            this.Header = header ?? throw new ArgumentNullException(nameof(header));
            this.measurementData = measurementData ?? throw new ArgumentNullException(nameof(measurementData));
            this.qualityStatusFactory = qualityStatusFactory ?? throw new ArgumentNullException(nameof(qualityStatusFactory));
            this.displayPrecision = displayPrecision;

            this.Update(this.measurementData);
        }

        public string Header { get; }

        /// <summary>
        /// Id and Name read from the data given to the constructor, not from later Update
        /// arguments, so they stay fixed for the item's life.
        /// </summary>
        public string Id => this.measurementData.Id;

        public string Name => this.measurementData.Name.Value;

        public double Value
        {
            get { return this.value; }
            // SetProperty reports whether the value changed; only then is ValueString announced,
            // since it is computed and has no setter of its own.
            private set { if (SetProperty(ref this.value, value)) { RaisePropertyChanged(nameof(ValueString)); } }
        }

        public string ValueString => DisplayConversions.ToString(Value, this.displayPrecision);

        public double Min
        {
            get { return this.min; }
            private set { if (SetProperty(ref this.min, value)) { RaisePropertyChanged(nameof(MinString)); } }
        }

        public string MinString => DisplayConversions.ToString(Min, this.displayPrecision);

        public double Max
        {
            get { return this.max; }
            private set { if (SetProperty(ref this.max, value)) { RaisePropertyChanged(nameof(MaxString)); } }
        }

        public string MaxString => DisplayConversions.ToString(Max, this.displayPrecision);

        public string Unit
        {
            get { return this.unit; }
            private set { SetProperty(ref this.unit, value); }
        }

        public QualityStatusViewModel QualityStatus
        {
            get { return this.qualityStatus; }
            private set { SetProperty(ref this.qualityStatus, value); }
        }

        public void Update(MeasurementData measurementData)
        {
            // A mismatched Id throws before any property is touched, so data for another
            // measurement can never overwrite this item.
            if (measurementData.Id != this.Id)
            {
                throw new InvalidOperationException();
            }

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

            // Min and Max come from the live fields even when the value itself is recorded.
            this.Min = measurementData.Min.Value;
            this.Max = measurementData.Max.Value;

            // A null Quality keeps the previous QualityStatus instead of clearing it; every
            // non-null quality builds a new view model.
            if (measurementData.Quality is not null)
            {
                this.QualityStatus = this.qualityStatusFactory.CreateQualityStatusViewModel(measurementData.Quality);
            }
        }
    }
}

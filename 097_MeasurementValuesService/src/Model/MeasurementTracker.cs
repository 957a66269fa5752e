/*
 * Keeps a MeasurementData snapshot of one measurement contract for reporting. The constructor
 * fills the snapshot and also records unit and range as a baseline. RefreshMetaInfo compares that
 * baseline with the source to set MetaInfoChanged, then stores the new values. UpdateValue copies
 * live fields only after UpdateVisibility says the measurement is reportable. UpdateVisibility
 * raises MeasurementChanged whenever visibility flips.
 */
using HMI.Core.ContractGeneration;
using HMI.Core.Services.Measurements;
using MeasurementValuesService.Contract;
using MeasurementValuesService.Internationalization;

namespace MeasurementValuesService.Model
{
    #region Using Directives

    using System;
    using HMI.Core;
    using System.Collections.Generic;
    using System.Linq;
    using TextResources;
    #endregion
    
    
    #region Class MeasurementTracker

    internal class MeasurementTracker
    {
        #region Constructors
        
        public MeasurementTracker(IMeasurementContract measurement)
        {
            this.Source      = measurement;

            // MetaInfoChanged starts true and keeps that value until RefreshMetaInfo first
            // compares against the source.
            this.Measurement = new MeasurementData(false)
            {
                Id = measurement.Id,
                GroupId = measurement.GroupId,
                TimeStamp = DateTimeOffset.Now,
                Name = measurement.Value.Label,
                MetaInfoChanged = true,
                Value = measurement.Value,
                Unit = measurement.GetUnit(),
                RangeMin = measurement.RangeMin,
                RangeMax = measurement.RangeMax,
                Category = measurement.Category,
                IsVisible = measurement.IsVisible,
                Quality = measurement.QualityStatus,
                Limitation = measurement.Limitation,
                TotalizerCurrentState = GetActualTextForTotalizerState(measurement)
            };

            // These private copies are the baseline RefreshMetaInfo compares against. They come
            // from GetMin/GetMax, while the snapshot's ranges come from the RangeMin/RangeMax
            // properties.
            this.Unit    = measurement.GetUnit();
            this.RangeMin = measurement.GetMin();
            this.RangeMax = measurement.GetMax();
        }

        #endregion Constructors

        #region Private Auto Properties

        private string Unit { get; set; }
        private double RangeMin { get; set; }
        private double RangeMax { get; set; }
        #endregion Private Auto Properties

        #region Properties

        public IMeasurementContract Source { get; private set; }
        public MeasurementData Measurement { get; private set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Determines whether the meta info changed and remembers the current meta info.
        /// </summary>
        public void RefreshMetaInfo()
        {
            // The flag reflects only the change since the last call. For example, if the recorded
            // unit is "bar" and the source now gives "psi", the result is true; a second call with
            // no further change gives false. Ranges are compared with exact double equality.
            Measurement.MetaInfoChanged = this.Unit != Source.GetUnit() || this.RangeMin != Source.GetMin() || this.RangeMax != Source.GetMax();
            this.Unit    = Source.GetUnit();
            this.RangeMin = Source.GetMin();
            this.RangeMax = Source.GetMax();
            Measurement.RangeMin = Source.RangeMin;
            Measurement.RangeMax = Source.RangeMax;
        }
        /// <summary>
        /// Updates the value if the measurement is to be reported.
        /// </summary>
        public bool UpdateValue(DateTimeOffset timestamp)
        {
            // When this returns false, the snapshot's value fields keep their old contents.
            if (!UpdateVisibility()) return false;

            Measurement.Value = Source.Value;
            Measurement.Name = Source.GetLabel();
            Measurement.Unit = Source.GetUnit();
            // The timestamp comes from the caller, unlike the constructor, which uses
            // DateTimeOffset.Now.
            Measurement.TimeStamp = timestamp;
            Measurement.Quality = Source.QualityStatus;
            Measurement.Limitation = Source.Limitation;
            Measurement.TotalizerCurrentState = GetActualTextForTotalizerState(Source);

            return true;
        }
        public bool UpdateVisibility()
        {
            bool visibilityChanged = this.Measurement.IsVisible != Source.IsVisible;

            // hack: special handling of internally visible totalizers
            bool oldResult = this.Measurement.IsTotalizer && this.Measurement.IsVisible != Source.IsVisible;

            // The old visibility must be read before this assignment, because both flags above
            // depend on it.
            this.Measurement.IsVisible = Source.IsVisible;

            if (visibilityChanged)
            {
                // The event fires after IsVisible is updated, so handlers see the new visibility.
                this.MeasurementChanged?.Invoke(this, Measurement);
            }

            // A totalizer switching from visible to hidden still returns true once, so that change
            // is reported; later calls while hidden return false.
            return this.Measurement.IsVisible || oldResult;
        }

        private ITextResource GetActualTextForTotalizerState(IMeasurementContract measurement)
        {
            if (measurement == null) return null;

            var totalizer = measurement as ITotalizerContract;
            // Non-totalizer measurements, and totalizers without a Function, get a null state
            // text.
            if (totalizer == null || totalizer.Function == null) return null;

            // Function.Value is used as a zero-based position in AllValues; a value outside that
            // list makes ElementAt throw ArgumentOutOfRangeException.
            int index = totalizer.Function.Value;
            List<IStandardComboMember<int>> values = totalizer.Function.AllValues.ToList();

            return values.ElementAt(index).Name;
        }
        #endregion
        #region MeasurementChanged
        /// <summary>
        /// Occurs when the visibility of the measurement changed.
        /// </summary>
        public event EventHandler<MeasurementData> MeasurementChanged;
        #endregion
    }
    #endregion
}

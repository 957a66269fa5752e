/*
 * Holds one measured value's arguments for the measurement view, with the value, optional range
 * bounds, unit, status and label source assigned from outside after construction. The getters
 * derive display data from these arguments. The range and label getters prefer their optional
 * argument and fall back to what Value carries. QualityStatus maps the raw status through a
 * container supplied by InitializeQualityStatusContainer.
 */
using HMI.Core;
using HMI.Core.Services.Measurements;

using MeasurementValuesService.Contract;
using System;
using System.Linq;
using TextResources;
using HMI.Base.Communication;
using HMI.Core.ContractGeneration;
using HMIContracts.Internationalization;

namespace GALRADEX.ER1_0_0
{
    internal class MeasurementContract : IMeasurementContract
    {

        /// <summary>
        /// Stays null until InitializeQualityStatusContainer runs, which has to happen before
        /// QualityStatus is read while MeasurementStatus is set.
        /// </summary>
        private QualityStatusContainer supportedQualityStatuses;

        public MeasurementContract(string id)
        {
            Id = id;
            // Default category; TotalizerContract replaces it through the internal setter.
            Category = MeasurementCategory.MeasuredValue;
        }

        public string Id { get; }

        public virtual bool IsTotalizer { get => false; }

        public string GroupId
        {
            get
            {
                return "";
            }
        }

        public TypedArgument<double> Value { get; set; }

        public TypedArgument<double> RangeMin { get; set; }

        public TypedArgument<double> RangeMax { get; set; }

        public IArgument Unit { get; set; }

        /// <summary>
        /// Visibility follows only the validity of Value, so Value must be assigned before this or
        /// GetReadableArgs is used.
        /// </summary>
        public virtual bool IsVisible { get => Value.IsValid; }

        public IComboTypedArgument<int, IStandardComboMember<int>> CyclicData { get; set; }

        public LimitationStatus Limitation { get => LimitationStatus.NotLimited; }

        internal TypedArgument<int> MeasurementStatus { get; set; }

        /// <summary>
        /// With no status argument this yields the container's NotAvailable entry, or null if no
        /// container was supplied; otherwise the container classifies the raw int.
        /// </summary>
        public QualityStatus QualityStatus => MeasurementStatus != null ? supportedQualityStatuses.GetQualityStatus(MeasurementStatus.Value) : supportedQualityStatuses?.NotAvailable;

        public MeasurementCategory Category { get; internal set; }

        public IComboTypedArgument<int, IStandardComboMember<int>> LabelSource { get; set; }

        public void InitializeQualityStatusContainer(QualityStatusContainer supportedQualityStatuses)
        {
            this.supportedQualityStatuses = supportedQualityStatuses;
        }

        public void AdaptMinRangeValue() { }

        /// <summary>
        /// Example: with RangeMin unset, the lower bound comes from Value.ValueRange.Min; the max
        /// and display getters below follow the same rule, the display ones with strings.
        /// </summary>
        public double GetMin() => RangeMin?.Value ?? Value.ValueRange.Min;

        public double GetMax() => RangeMax?.Value ?? Value.ValueRange.Max;

        public string GetDisplayMin() => RangeMin?.DisplayValue ?? Value.ValueDisplayRange.Min;

        public string GetDisplayMax() => RangeMax?.DisplayValue ?? Value.ValueDisplayRange.Max;

        public virtual string GetUnit() => Value.Unit;

        public virtual IArgument[] GetReadableArgs()
        {
            var readableArgs = new[]
            {
                RangeMin, RangeMax, MeasurementStatus, Unit, Value
            };

            // Unset arguments are dropped and the order above is kept; an invalid Value gives an
            // empty array.
            return IsVisible ? readableArgs.Where(x => x != null).ToArray() : Array.Empty<IArgument>();
        }

        /// <summary>
        /// Takes the name of the label choice matching the source's selected value and falls back to
        /// Value's label when there is no source, no choices or no matching entry.
        /// </summary>
        public ITextResource GetLabel() => LabelSource?.AllValues?.FirstOrDefault(l => l != null && l.Value == LabelSource.Value)?.Name ?? Value.Label;
    }
}

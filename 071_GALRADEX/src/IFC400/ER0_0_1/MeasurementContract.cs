// Stand-in written from its caller (MeasurementValuesService, which builds one per reading and totaliser from its
// communication id and unit argument) and the Level device's MeasurementContract and TotalizerContract: one
// measurement or totaliser of the GDC measurement values contract.
using System;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using MeasurementValuesService.Contract.GDC;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Id and the unit argument are fixed at construction. Value, the range arguments and
    /// CyclicData are assigned by the caller afterwards.
    /// </summary>
    internal class MeasurementContract : IMeasurementContract
    {
        public MeasurementContract(string id, IArgument unit)
        {
            Id = id;
            Unit = unit;
        }

        public string Id { get; }

        public string GroupId => "";

        public TypedArgument<double> Value { get; set; }

        public TypedArgument<double> RangeMin { get; set; }

        public TypedArgument<double> RangeMax { get; set; }

        public IArgument Unit { get; }

        /// <summary>
        /// Value must be assigned before this is read; everything below that tests IsVisible
        /// depends on it.
        /// </summary>
        public virtual bool IsVisible => Value.IsValid;

        public virtual bool IsTotalizer => false;

        public IComboTypedArgument<int, IStandardComboMember<int>> CyclicData { get; set; }

        /// <summary>
        /// An assigned range argument takes precedence over the range of Value itself. GetMax and
        /// the display variants follow the same rule.
        /// </summary>
        public double GetMin() => RangeMin?.Value ?? Value.ValueRange.Min;

        public double GetMax() => RangeMax?.Value ?? Value.ValueRange.Max;

        public string GetDisplayMin() => RangeMin?.DisplayValue ?? Value.ValueDisplayRange.Min;

        public string GetDisplayMax() => RangeMax?.DisplayValue ?? Value.ValueDisplayRange.Max;

        public string GetUnit() => Value.Unit;

        public virtual IArgument[] GetReadableArgs()
        {
            var readableArgs = new IArgument[] { RangeMin, RangeMax, Unit, Value };
            // Null arguments are dropped, so a contract without range arguments yields only Unit
            // and Value. A measurement that is not visible yields nothing to read.
            return IsVisible ? readableArgs.Where(x => x != null).ToArray() : Array.Empty<IArgument>();
        }

        public void AdaptMinRangeValue() { }
    }

    internal class TotalizerContract : MeasurementContract, ITotalizerContract
    {
        public TotalizerContract(string id, IArgument unit) : base(id, unit)
        {
        }

        public override bool IsTotalizer => true;

        public TypedArgument<double> SetTotalizer { get; set; }

        public TypedArgument<double> ResetTotalizer { get; set; }

        public TypedArgument<int> StartTotalizer { get; set; }

        public TypedArgument<int> StopTotalizer { get; set; }

        /// <summary>
        /// A totaliser reads only its value and unit; neither the range nor the set, reset, start
        /// or stop arguments are read.
        /// </summary>
        public override IArgument[] GetReadableArgs()
        {
            var readableArgs = new IArgument[] { Value, Unit };
            return IsVisible ? readableArgs.Where(x => x != null).ToArray() : Array.Empty<IArgument>();
        }
    }
}

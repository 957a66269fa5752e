/*
 * Specialises MeasurementContract for totalizers: it reports itself as one, switches the category,
 * adds set, reset, start and stop arguments, and limits reads to the value and unit.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.Measurements;

using MeasurementValuesService.Contract;
using System.Linq;

using TextResources;

namespace GALRADEX.ER1_0_0
{
    internal class TotalizerContract : MeasurementContract, ITotalizerContract
    {

        public TotalizerContract(string id) : base(id)
        {
            Category = MeasurementCategory.Totaliser;
        }

        #region IMeasurementContract members

        public override bool IsTotalizer { get => true; }

        #endregion

        #region ITotalizerContract members

        public TypedArgument<double> SetTotalizer { get; set; }

        public TypedArgument<double> ResetTotalizer { get; set; }

        public TypedArgument<int> StartTotalizer { get; set; }

        public TypedArgument<int> StopTotalizer { get; set; }

        public override bool IsVisible { get => Value.IsValid; }

        /// <summary>
        /// No function selection argument is offered, so callers always get null.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> Function => null;

        #endregion

        public AccessRole RequiredRoleForManualControl { get; set; }

        public override IArgument[] GetReadableArgs()
        {
            var readableArgs = new IArgument[]
            {
                Value, Unit
            };

            // Unlike the base, ranges and status are left out of the read list; nulls are dropped
            // and an invalid Value gives an empty array.
            return IsVisible ? readableArgs.Where(x => x != null).ToArray() : new IArgument[] { };
        }
    }
}

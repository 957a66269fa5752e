// Written from its callers (found nowhere in the sources): the parameter view model of an unsigned integer value.
namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    public class UIntegerParameterViewModel : HMI.Controls.Mobile.Parameters.ParameterViewModel<uint>, HMI.Controls.Mobile.Parameters.IInputValueParameter
    {
        public UIntegerParameterViewModel()
        {
        }

        public UIntegerParameterViewModel(string name, uint value, string unit, bool isReadOnly)
            : base(name, value, unit, isReadOnly)
        {

        }

        /// <summary>
        /// A null bound does not limit the range; both bounds are inclusive.
        /// </summary>
        public override bool IsValueInRange => (MinValue == null || Value >= MinValue) && (MaxValue == null || Value <= MaxValue);
    }
}

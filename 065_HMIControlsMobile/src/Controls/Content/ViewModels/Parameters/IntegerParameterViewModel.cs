/*
 * An integer input parameter that adds an inclusive range check, treating a missing MinValue or
 * MaxValue as no limit on that side. With only Max 100 set, -5 is in range.
 */
namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    public class IntegerParameterViewModel : HMI.Controls.Mobile.Parameters.ParameterViewModel<int>, HMI.Controls.Mobile.Parameters.IInputValueParameter
    {
        public IntegerParameterViewModel()
        {
        }

        public IntegerParameterViewModel(string name, int value, string unit, bool isReadOnly)
            : base(name, value, unit, isReadOnly)
        {

        }

        public override bool IsValueInRange => (MinValue == null || Value >= MinValue) && (MaxValue == null || Value <= MaxValue);
    }
}

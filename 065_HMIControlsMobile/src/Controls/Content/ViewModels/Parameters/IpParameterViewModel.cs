/*
 * A string-valued input parameter with no behavior of its own. Its constructors pass the name,
 * value, unit and read-only flag to the base.
 */
namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    public class IpParameterViewModel : HMI.Controls.Mobile.Parameters.ParameterViewModel<string>, HMI.Controls.Mobile.Parameters.IInputValueParameter
    {
        public IpParameterViewModel()
        {
        }

        public IpParameterViewModel(string name, string value, string unit, bool isReadOnly)
            : base(name, value, unit, isReadOnly)
        {

        }
    }
}

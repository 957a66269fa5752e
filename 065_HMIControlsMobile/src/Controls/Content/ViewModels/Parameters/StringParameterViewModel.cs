// Written from its callers (found nowhere in the sources): the parameter view model of a text value.
namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    /// <summary>
    /// Parameter view model for a text value; MinValue and MaxValue hold the allowed text length.
    /// </summary>
    public class StringParameterViewModel : HMI.Controls.Mobile.Parameters.ParameterViewModel<string>, HMI.Controls.Mobile.Parameters.IInputValueParameter
    {
        public StringParameterViewModel()
        {
        }

        public StringParameterViewModel(string label, string value, string unit, bool isReadOnly)
            : base(label, value, unit, isReadOnly)
        {

        }

        /// <summary>
        /// A null text shows as empty.
        /// </summary>
        public override string DisplayValue => Value ?? string.Empty;
    }
}

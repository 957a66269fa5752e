/*
 * A DateTime-valued input parameter with no behavior of its own: a parameterless constructor, and
 * one that forwards the name, value, unit and read-only flag to the base.
 */
using System;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    public class DateTimeParameterViewModel : HMI.Controls.Mobile.Parameters.ParameterViewModel<DateTime>, HMI.Controls.Mobile.Parameters.IInputValueParameter
    {
        public DateTimeParameterViewModel()
        {
        }

        public DateTimeParameterViewModel(string name, DateTime value, string unit, bool isReadOnly)
            : base(name, value, unit, isReadOnly)
        {

        }
    }
}

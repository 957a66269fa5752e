/*
 * Turns a parameter argument into an editable view model through the supplied factory, choosing
 * the factory method by the argument's runtime type: integer combo, plain integer, double, or a
 * string fallback for everything else. Each branch copies label, current value and limits, and
 * passes a setter that writes edits back to the argument, or null when the argument is locked.
 */
using System;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Parameters;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Linq;

namespace Spectrums.UI.Xamarin.Extensions
{
    internal static class ArgumentExtensions
    {
        public static IParameterViewModel AsParameterViewModel(this IArgument argument,
            ParameterViewModelFactory factory)
        {
            // Cases are tried top to bottom, so an argument that matches the combo interface
            // becomes a selection even if it would also match TypedArgument<int>.
            switch (argument)
            {
                case IComboTypedArgument<int, IStandardComboMember<int>> comboArgument:
                    return factory.CreateSelectionParameter(((IArgument) comboArgument).Label.Value, comboArgument.Value,
                        comboArgument.AllValues.Select(x => (x.Value, x.Name.Value)),
                        ((IArgument) comboArgument).IsLocked ? (Action<int>) null : value => comboArgument.Value = value);

                case TypedArgument<int> intArgument:
                    return factory.CreateIntParameter(intArgument.Label.Value, intArgument.Value, intArgument.Unit,
                        intArgument.IsLocked ? (Action<int>) null : value => intArgument.Value = value,
                        intArgument.ValueRange.Min, intArgument.ValueRange.Max);

                case TypedArgument<double> doubleArgument:
                    return factory.CreateFloatParameter(doubleArgument.Label.Value, doubleArgument.Value,
                        doubleArgument.Unit, 
                        doubleArgument.IsLocked ? (Action<double>) null : value => doubleArgument.Value = value,
                        doubleArgument.ValueRange.Min,
                        doubleArgument.ValueRange.Max);
            }

            // Fallback text field whose allowed length runs from 0 to MaxTextLength.
            return factory.CreateStringParameter(argument.Label.Value, argument.Value,
                argument.Unit,
                argument.IsLocked ? (Action<string>) null : value => argument.Value = value,
                0, argument.MaxTextLength);
        }
    }
}

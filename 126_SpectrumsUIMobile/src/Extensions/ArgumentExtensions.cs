/*
 * Turns a service argument into a parameter view model by testing its runtime type in a fixed
 * order: a combo of ints, then an int, then a double, with any other argument treated as text.
 * Each branch passes the label, the current value and the limits to the matching factory method.
 * It also passes a setter that writes edits back to the argument, or null when the argument is
 * locked.
 */
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Spectrum.Service.API;
using HMI.Controls.Mobile.Parameters;
using System.Linq;

namespace Spectrums.UI.Mobile.Extensions;

internal static class ArgumentExtensions
{
    public static IParameterViewModel AsParameterViewModel(this IArgument argument, ParameterViewModelFactory factory)
    {
        // Label and IsLocked are read through IArgument, and each combo member becomes a (value,
        // name) pair for the selection list.
        if (argument is IComboTypedArgument<int, IStandardComboMember<int>> intSelectionArgument)
        {
            return factory.CreateSelectionParameter(
                ((IArgument)intSelectionArgument).Label.Value,
                intSelectionArgument.Value,
                intSelectionArgument.AllValues.Select(x => (x.Value, x.Name.Value)),
                ((IArgument)intSelectionArgument).IsLocked ? null : value => intSelectionArgument.Value = value);
        }
        // The range is passed through as is: a ValueRange of 0..100 reaches the factory as Min 0
        // and Max 100.
        if (argument is TypedArgument<int> intArgument)
        {
            return factory.CreateIntParameter(
                intArgument.Label.Value,
                intArgument.Value,
                intArgument.Unit,
                intArgument.IsLocked ? null : value => intArgument.Value = value,
                intArgument.ValueRange.Min,
                intArgument.ValueRange.Max);
        }
        if (argument is TypedArgument<double> floatArgument)
        {
            return factory.CreateFloatParameter(
                floatArgument.Label.Value,
                floatArgument.Value,
                floatArgument.Unit,
                floatArgument.IsLocked ? null : value => floatArgument.Value = value,
                floatArgument.ValueRange.Min,
                floatArgument.ValueRange.Max);
        }

        // Every argument that matched none of the checks above ends here, with a text length limit
        // of 0 to MaxTextLength.
        return factory.CreateStringParameter(
            argument.Label.Value,
            argument.Value,
            argument.Unit,
            argument.IsLocked ? null : value => argument.Value = value,
            0,
            argument.MaxTextLength);
    }
}

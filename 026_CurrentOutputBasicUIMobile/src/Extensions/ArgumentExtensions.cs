/*
 * Turns a service argument into the matching parameter view model for the mobile parameter
 * controls, and MainViewModel uses it to build its dropdown and parameter list.
 */
namespace CurrentOutputBasic.UI.Mobile.Extensions;

using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Parameters;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Linq;

internal static class ArgumentExtensions
{
    /// <summary>
    /// The switch arms are tried in order, so an argument that matches the int combo pattern
    /// becomes a selection parameter even if a later arm would also match. A locked argument gets a
    /// null setter. An unlocked one gets a lambda that assigns into the argument's own Value, so
    /// edits change the configuration object it belongs to. Any other argument type falls through
    /// to a string parameter, with 0.0 as the minimum and MaxTextLength as the maximum.
    /// </summary>
    public static IParameterViewModel AsParameterViewModel(this IArgument argument, ParameterViewModelFactory factory) => argument switch
    {
        IComboTypedArgument<int, IStandardComboMember<int>> ca => factory.CreateSelectionParameter(
                                               ca.Label.Value,
                                               ca.Value,
                                               ca.AllValues.Select(x => (x.Value, x.Name.Value)),
                                               ca.IsLocked ? null : value => ca.Value = value),

        TypedArgument<int> ia => factory.CreateIntParameter(
                                      ia.Label.Value,
                                      ia.Value,
                                      ia.Unit,
                                      ia.IsLocked ? null : value => ia.Value = value,
                                      ia.ValueRange.Min,
                                      ia.ValueRange.Max),

        TypedArgument<double> da => factory.CreateFloatParameter(
                                      da.Label.Value,
                                      da.Value,
                                      da.Unit,
                                      da.IsLocked ? null : value => da.Value = value,
                                      da.ValueRange.Min,
                                      da.ValueRange.Max),

        _ => factory.CreateStringParameter(
                         argument.Label.Value,
                         argument.Value,
                         argument.Unit,
                         argument.IsLocked ? null : value => argument.Value = value,
                         0.0,
                         argument.MaxTextLength),
    };
}

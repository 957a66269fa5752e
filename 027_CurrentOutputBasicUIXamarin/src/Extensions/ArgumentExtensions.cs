/*
 * Turns a core argument into an editable UI parameter view model by matching its runtime type and
 * calling the matching factory method. Locked arguments get a null setter, and the others get a
 * lambda that writes edited values straight back into the argument. Cases are tested top to
 * bottom, so a combo argument becomes a selection before the int case is tried, and any unmatched
 * type becomes a string parameter.
 */
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Parameters;
using System.Linq;

namespace CurrentOutputBasic.UI.Xamarin.Extensions
{
    static class ArgumentExtensions
	{
		public static IParameterViewModel AsParameterViewModel(this HMI.Core.IArgument argument, ParameterViewModelFactory factory)
		{
			switch (argument)
			{
				case HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> arg:
					return factory.CreateSelectionParameter(arg.Label.Value, arg.Value, arg.AllValues.Select(x => (x.Value, x.Name.Value)), arg.IsLocked ? null : (value) => arg.Value = value);

				case HMI.Core.TypedArgument<int> arg:
					return factory.CreateIntParameter(arg.Label.Value, arg.Value, arg.Unit, arg.IsLocked ? null : (value) => arg.Value = value, arg.ValueRange.Min, arg.ValueRange.Max);

				case HMI.Core.TypedArgument<double> arg:
					return factory.CreateFloatParameter(arg.Label.Value, arg.Value, arg.Unit, arg.IsLocked ? null : (value) => arg.Value = value, arg.ValueRange.Min, arg.ValueRange.Max);

				default:
					return factory.CreateStringParameter(argument.Label.Value, argument.Value, argument.Unit, argument.IsLocked ? null : value => argument.Value = value, 0, argument.MaxTextLength);
			}
		}
	}
}

/*
 * Builds an editable parameter view model from a generic argument by choosing an editor type from
 * the argument's runtime shape. The switch tests patterns top to bottom, so the integer combo case
 * wins over the plain integer case for any argument that matches both. Unmatched arguments fall
 * back to a string editor. Each returned editor writes edits straight back into the source
 * argument through the setter it is given.
 */
namespace LevelBasicWizards.UI.Mobile.Utils
{
    using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
    using HMI.Controls.Mobile.Parameters;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Linq;

    internal static class ArgumentExtensions
    {
        /// <summary>
        /// When isReadOnly is true, every branch passes a null setter instead of a lambda that
        /// assigns the argument's Value. isDynamic is passed through unchanged.
        /// </summary>
        public static IParameterViewModel ToViewModelWithValueSetter(
            this IArgument argument,
            ParameterViewModelFactory factory,
            bool isReadOnly = false,
            bool isDynamic = false)
        {
            switch (argument)
            {
                // Each option is projected to a (value, display name) tuple for the selection
                // editor.
                case IComboTypedArgument<int, IStandardComboMember<int>> intComboArg:
                    return factory.CreateSelectionParameter(
                        intComboArg.Label.Value,
                        intComboArg.Value,
                        options: intComboArg.AllValues.Select(x => (x.Value, x.Name.Value)),
                        setter: isReadOnly ? null : (value) => intComboArg.Value = value,
                        isDynamic);
                case TypedArgument<int> intArg:
                    return factory.CreateIntParameter(
                        intArg.Label.Value,
                        intArg.Value,
                        intArg.Unit,
                        isReadOnly ? null : (value) => intArg.Value = value,
                        isDynamic: isDynamic);
                // The min and max bounds come from ValueRange. When ValueRange is null, both
                // bounds are passed as null.
                case TypedArgument<double> doubleArg:
                    return factory.CreateFloatParameter(
                        doubleArg.Label.Value,
                        doubleArg.Value,
                        doubleArg.Unit,
                        isReadOnly ? null : (value) => doubleArg.Value = value,
                        doubleArg.ValueRange?.Min,
                        doubleArg.ValueRange?.Max,
                        isDynamic);
                // This fallback also covers TypedArgument of any type other than int or double,
                // and it reads and writes through the base IArgument.Value.
                default:
                    return factory.CreateStringParameter(
                        argument.Label.Value,
                        argument.Value,
                        argument.Unit,
                        isReadOnly ? null : (value) => argument.Value = value,
                        isDynamic: isDynamic);
            }
        }
    }
}

/*
 * Builds IParamInfo descriptions from HMI arguments, copying id, label, visibility, lock state,
 * unit and value. The untyped entry point dispatches on the argument's runtime type to the generic
 * builder, which in turn hands combo arguments to the selection builder. Any argument that matches
 * none of the listed types becomes a string-typed info that uses the argument's absolute range.
 */
using TextResources;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.Parameters;
using HMI.Core.ContractGeneration;


namespace Components.Contract
{
    public class ParamInfoBuilder
    {

        public static IParamInfo FromArgument(IArgument argument)
        {
            // Each branch calls the generic TypedArgument overload, which is a closer match than
            // this IArgument one, so the call does not recurse back here.
            if (argument is TypedArgument<byte> typed)
            {
                return ParamInfoBuilder.FromArgument(typed);
            }
            if (argument is TypedArgument<int> typed1)
            {
                return ParamInfoBuilder.FromArgument(typed1);
            }
            if (argument is TypedArgument<float> typed2)
            {
                return ParamInfoBuilder.FromArgument(typed2);
            }
            if (argument is TypedArgument<double> typed3)
            {
                return ParamInfoBuilder.FromArgument(typed3);
            }
            if (argument is TypedArgument<string> typed4)
            {
                return ParamInfoBuilder.FromArgument(typed4);
            }

            // Fallback for other value types: the value and bounds come from the untyped IArgument
            // members.
            return new ParamInfo<string>
            {
                Id = argument.CommunicationId,
                Name = argument.Label,
                IsVisible = argument.IsVisible,
                IsReadOnly = argument.IsLocked,
                Unit = argument.Unit,
                Value = argument.Value,
                MinValue = argument.RangeMinAbsolute,
                MaxValue = argument.RangeMaxAbsolute,
                ValueString = argument.Value
            };
        }


        public static IParamInfo<R> FromArgument<R>(TypedArgument<R> argument)
        {
            // Combo arguments get selection data instead of a min/max range.
            if (argument is IComboTypedArgument<R, IStandardComboMember<R>> comboArgument)
            {
                return ParamInfoBuilder.FromArgument(comboArgument);
            }

            var toReturn = new ParamInfo<R>(argument)
            {
                Id = argument.CommunicationId,
                Name = argument.Label,
                IsVisible = argument.IsVisible,
                IsReadOnly = argument.IsLocked,
                Unit = argument.Unit,
                Value = argument.Value,
                MinValue = argument.ValueRange.Min,
                MaxValue = argument.ValueRange.Max,
                ValueString = ((IArgument)argument).Value
            };
            return toReturn;
        }

        public static IParamInfo<R> FromArgument<R>(IComboTypedArgument<R, IStandardComboMember<R>> argument)
        {
            var info = new ParamInfo<R>
            {
                Id = argument.CommunicationId,
                Name = argument.Label,
                IsVisible = argument.IsVisible,
                IsReadOnly = argument.IsLocked,
                Unit = argument.Unit,
                IsSelection = true,
                Value = argument.ValueAsCombo.Value,
                ValueString = argument.ValueAsCombo.Name.Value
            };

            // Keys must be non-null, because Dictionary rejects null keys. When two members share
            // a value, the first name is kept, e.g. (1, Low) followed by (1, Min) gives {1: Low}.
            var selections = new Dictionary<R, ITextResource>();
            foreach (var item in argument.AllValues)
            {
                if (!selections.ContainsKey(item.Value))
                {
                    selections.Add(item.Value, item.Name);
                }
            }

            info.Selections = selections;

            return info;
        }
    }
}

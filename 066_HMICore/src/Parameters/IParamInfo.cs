/*
 * Describes a parameter for display: the non-generic view gives id, name, flags and string forms
 * of value and limits, and the generic view adds a typed value, minimum, maximum and a map from
 * selectable values to texts.
 */
using System.Collections.Generic;
using TextResources;

namespace HMI.Core.Parameters
{
    public interface IParamInfo
    {
        string Id { get; }

        ITextResource Name { get; }

        bool IsReadOnly { get; }

        bool IsVisible { get; }

        string ValueString { get; }

        string Unit { get; }

        bool IsSelection { get; }

        string DisplayValue { get; }

        string DisplayMinValue { get; }

        string DisplayMaxValue { get; }
    }

    public interface IParamInfo<T> : IParamInfo
    {
        T Value { get; set; }

        T MinValue { get; }

        T MaxValue { get; }

        IDictionary<T, ITextResource> Selections { get; }
    }
}

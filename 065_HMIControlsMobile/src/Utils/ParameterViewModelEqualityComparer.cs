/*
 * Treats two parameter view models as equal when their Labels match under case-sensitive ordinal
 * string equality. The hash comes from Label as well, so the comparer works for Distinct and for
 * dictionary keys.
 */
using HMI.Controls.Mobile.Parameters;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace HMI.Controls.Mobile.Utils
{
    public class ParameterViewModelEqualityComparer : IEqualityComparer<IParameterViewModel>
    {
        public bool Equals(IParameterViewModel x, IParameterViewModel y)
        {
            return x.Label.Equals(y.Label);
        }

        public int GetHashCode([DisallowNull] IParameterViewModel obj)
        {
            return obj.Label.GetHashCode();
        }
    }
}

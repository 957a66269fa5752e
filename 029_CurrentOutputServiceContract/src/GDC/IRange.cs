using HMI.Core;
using System;
using System.Collections.Generic;

namespace CurrentOutputService.Contract.GDC
{
    /// <summary>
    /// Information about a specified range.
    /// </summary>
    public interface IRange
    {
        /// <summary>
        /// Ranges [0]: Range minimum value, [1]: Range maximum value. The GPWin UI uses this to automatically create argument names and labels.
        /// </summary>
        IEnumerable<Tuple<TypedArgument<double>, TypedArgument<double>>> Ranges { get; }

        /// <summary>
        /// Range min.
        /// </summary>
        TypedArgument<double> RangeMin { get; }

        /// <summary>
        /// Range max.
        /// </summary>
        TypedArgument<double> RangeMax { get; }

    }
}

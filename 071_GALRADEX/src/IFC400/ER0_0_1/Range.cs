/*
 * Holds a list of min/max pairs and returns the first valid minimum and the first valid maximum
 * from it.
 */
using CurrentOutputService.Contract.GDC;
using HMI.Core;
using System.Collections.Generic;
using System.Linq;

namespace IFC400.ER0_0_1
{
    internal class Range : IRange
    {
        public IEnumerable<System.Tuple<TypedArgument<double>, TypedArgument<double>>> Ranges { get; set; }

        /// <summary>
        /// Null when no tuple has a valid Item1, which includes an empty list.
        /// </summary>
        public TypedArgument<double> RangeMin => Ranges.FirstOrDefault((System.Tuple<TypedArgument<double>, TypedArgument<double>> rangeTuple) => { return rangeTuple.Item1.IsValid; })?.Item1;

        /// <summary>
        /// Searched separately from RangeMin, so the two bounds may come from different tuples.
        /// </summary>
        public TypedArgument<double> RangeMax => Ranges.FirstOrDefault((System.Tuple<TypedArgument<double>, TypedArgument<double>> rangeTuple) => { return rangeTuple.Item2.IsValid; })?.Item2;
    }
}

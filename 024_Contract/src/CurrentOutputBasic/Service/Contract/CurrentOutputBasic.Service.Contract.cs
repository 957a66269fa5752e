/*
 * Holds a sequence of min/max argument pairs and exposes the first visible minimum and the first
 * visible maximum, which may come from different pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;

namespace CurrentOutputBasic.Service.Contract
{
    public class Range
    {
        private IEnumerable<Tuple<TypedArgument<double>, TypedArgument<double>>> _Range;
        public IEnumerable<Tuple<TypedArgument<double>, TypedArgument<double>>> Ranges
        {
            get { return _Range; }
            set { _Range = value; }
        }

        /// <summary>
        /// Returns null when no pair has a visible Item1; as with RangeMax, reading it before
        /// Ranges is set makes FirstOrDefault throw ArgumentNullException.
        /// </summary>
        public TypedArgument<double> RangeMin => Ranges.FirstOrDefault(range => range.Item1.IsVisible)?.Item1;
        public TypedArgument<double> RangeMax => Ranges.FirstOrDefault(range => range.Item2.IsVisible)?.Item2;

    }

}

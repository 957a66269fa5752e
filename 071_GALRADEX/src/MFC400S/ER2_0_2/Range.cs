/*
 * Picks a lower and an upper bound from a list of candidate (min, max) argument pairs, taking the
 * first valid entry on each side.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using HMI.Core;
using Components.Contract;
using HMI.Core.ContractGeneration;
using CurrentOutputService.Contract.GDC;
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseStringInterpolation
// ReSharper disable UnusedMember.Global
// ReSharper disable CheckNamespace
// ReSharper disable UnusedMember.Global

namespace MFC400S.ER2_0_2
{
	internal class Range : IRange
	{
		public IEnumerable<System.Tuple<TypedArgument<double>, TypedArgument<double>>> Ranges
		{
			get;
			set;
		}
		public TypedArgument<double> RangeMin
		{
			get
			{
				// Min and max are searched independently, so they can come from different pairs;
				// the result is null when no pair has a valid entry.
				return Ranges.FirstOrDefault(rangeTuple => rangeTuple.Item1.IsValid)?.Item1;
			}
		}
		public TypedArgument<double> RangeMax
		{
			get
			{
				return Ranges.FirstOrDefault(rangeTuple => rangeTuple.Item2.IsValid)?.Item2;
			}
		}
	}
}

using Components.Contract;
using HMI.Core;
using SimulationService.Contract.GDC;

namespace SimulationService.Contract
{
	/// <summary>
	/// Every member gives the combo argument precedence: when SimulatedComboValue is set,
	/// SimulatedValue is never read, so it only needs to be non-null when there is no combo
	/// argument.
	/// </summary>
	public static class SimulationArgsExtension
	{
		/// <summary>
		/// Checks if the simulated value is a combo argument.
		/// </summary>
		public static bool IsSimulatedValueCombo(this ISimulationArgs args)
		{
			return args.SimulatedComboValue != null;
		}

		/// <summary>
		/// Gets the simulated value argument, either the combo argument or the numeric one.
		/// </summary>
		public static IArgument GetSimulatedValueArg(this ISimulationArgs args)
		{
			if (args.SimulatedComboValue != null)
			{
				return args.SimulatedComboValue;
			}
			return args.SimulatedValue;
		}

		/// <summary>
		/// Gets the Simulated Value.
		/// </summary>
		public static double GetSimulatedValue(this ISimulationArgs args)
		{
			if (args.SimulatedComboValue != null)
			{
				return args.SimulatedComboValue.Value;
			}
			return args.SimulatedValue.Value;
		}

		/// <summary>
		/// Gets the Simulated range min for numeric value, or 0 when there is none.
		/// </summary>
		public static double GetRangeMin(this ISimulationArgs args)
		{
			if (args.SimulatedComboValue != null)
			{
				// A combo selection has no numeric range, so both limits come back as 0.
				return 0.0;
			}
			// With no range set, min and max are both 0, so callers cannot tell a missing range
			// from a real 0 to 0 range.
			if (args.SimulatedValue.ValueRange == null)
			{
				return 0.0;
			}
			return args.SimulatedValue.ValueRange.Min;
		}

		/// <summary>
		/// Gets the Simulated range max for numeric value, or 0 when there is none.
		/// </summary>
		public static double GetRangeMax(this ISimulationArgs args)
		{
			if (args.SimulatedComboValue != null)
			{
				return 0.0;
			}
			if (args.SimulatedValue.ValueRange == null)
			{
				return 0.0;
			}
			return args.SimulatedValue.ValueRange.Max;
		}

		/// <summary>
		/// Gets the minimum value of the display range.
		/// </summary>
		public static string GetDisplayRangeMin(this ISimulationArgs args)
		{
			if (args.SimulatedComboValue != null)
			{
				return ResourceStrings.GetResourceString(15827);
			}
			// The null-conditional covers a missing display range, and the fallback text also
			// covers a range whose Min is null.
			return args.SimulatedValue.ValueDisplayRange?.Min ?? ResourceStrings.GetResourceString(15827);
		}

		/// <summary>
		/// Gets the maximum value of display range.
		/// </summary>
		public static string GetDisplayRangeMax(this ISimulationArgs args)
		{
			if (args.SimulatedComboValue != null)
			{
				return ResourceStrings.GetResourceString(15829);
			}
			return args.SimulatedValue.ValueDisplayRange?.Max ?? ResourceStrings.GetResourceString(15829);
		}
	}
}

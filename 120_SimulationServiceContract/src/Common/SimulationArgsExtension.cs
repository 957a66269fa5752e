using HMI.Core;
using HMI.Core.ContractGeneration;

namespace Simulation.Service.Contract.Common
{
    // Helps consumers of the simulation custom service retrieve data from the received provider-type simulation args.
    public static class SimulationArgsExtension
    {
        /// <summary>
        /// A non-null SimulatedComboValue marks a selection-list request; every helper below
        /// branches on this same test.
        /// </summary>
        public static bool IsSimulatedValueCombo(this ISimulationArgs args)
        {
            return args.SimulatedComboValue != null;
        }

        public static IArgument GetSimulatedValueArg(this ISimulationArgs args)
        {
            // Returns the argument that supplies GetSimulatedValue, so the two always refer to the
            // same input.
            return args.SimulatedComboValue is not null ? args.SimulatedComboValue : args.SimulatedValue;
        }

        public static double GetSimulatedValue(this ISimulationArgs args)
        {
            // A non-null SimulatedComboValue always takes precedence, even when SimulatedValue is
            // also set.
            return args.SimulatedComboValue is not null ? args.SimulatedComboValue.Value : args.SimulatedValue.Value;
        }

        public static double GetRangeMin(this ISimulationArgs args)
        {
            if (args.SimulatedComboValue == null) // is number input box
            {
                // A number box without a ValueRange yields 0.0, which is indistinguishable from a
                // real minimum of zero.
                return args.SimulatedValue.ValueRange?.Min ?? 0.0;
            }
            else // is enum list input box built with non-consecutive integers
            {
                // A combo's values are non-consecutive integers, so no min/max range is derived
                // from them; 0.0 is returned instead.
                return 0.0;
            }
        }

        public static double GetRangeMax(this ISimulationArgs args)
        {
            if (args.SimulatedComboValue == null) // is number input box
            {
                return args.SimulatedValue.ValueRange?.Max ?? 0.0;
            }
            else // is enum list input box built with non-consecutive integers
            {
                return 0.0;
            }
        }

        // It works only with a real number input box.
        public static string GetDisplayRangeMin(this ISimulationArgs args)
        {
            if (args.SimulatedComboValue == null) // is number input box
            {
                // Display limits are strings, so an absent ValueDisplayRange returns an empty
                // string rather than null.
                return args.SimulatedValue.ValueDisplayRange?.Min ?? "";
            }
            else // is enum list input box built with non-consecutive integers
            {
                return "";
            }
        }

        // It works only with a real number input box.
        public static string GetDisplayRangeMax(this ISimulationArgs args)
        {
            if (args.SimulatedComboValue == null) // is number input box
            {
                return args.SimulatedValue.ValueDisplayRange?.Max ?? "";
            }
            else // is enum list input box built with non-consecutive integers
            {
                return "";
            }
        }
    }
}

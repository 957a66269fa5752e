// Written for this build: the helper that DemoMeasurement calls for the step and the start value of a
// simulated reading is not among the decompiled sources.
namespace Demo.Extensions
{
    internal static class SimulatedReading
    {
        /// <summary>
        /// The step of a simulated reading: a tenth of its range.
        /// </summary>
        public static double Step(double minRange, double maxRange)
        {
            return (maxRange - minRange) / 10;
        }

        /// <summary>
        /// The start value of a simulated reading: the middle of its range.
        /// </summary>
        public static double StartValue(double minRange, double maxRange)
        {
            return (minRange + maxRange) / 2;
        }
    }
}

// Written for this build: the helper that DemoMeasurement calls for the step and the start value of a
// simulated reading is not among the decompiled sources. Its names are the ones the caller uses.
namespace Demo.Extensions
{
    internal static class igu
    {
        /// <summary>
        /// The step of a simulated reading: a tenth of its range.
        /// </summary>
        public static double anr(double minRange, double maxRange)
        {
            return (maxRange - minRange) / 10;
        }

        /// <summary>
        /// The start value of a simulated reading: the middle of its range.
        /// </summary>
        public static double anq(double minRange, double maxRange)
        {
            return (minRange + maxRange) / 2;
        }
    }
}

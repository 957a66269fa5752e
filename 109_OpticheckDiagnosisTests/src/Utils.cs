// Stand-in written from its callers (the Level test groups): the range check and the truncation
// they call as Utils; the truncation is the app's own (HMI.Core.StringToNumberConverterHelper).
using HMI.Core;

namespace OpticheckDiagnosis.Tests
{
    internal static class Utils
    {
        public static bool IsInRange(float value, float min, float max)
        {
            return value >= min && value <= max;
        }

        public static double TruncateDouble(double value, int decimalCount)
        {
            return StringToNumberConverterHelper.TruncateDouble(value, decimalCount);
        }
    }
}

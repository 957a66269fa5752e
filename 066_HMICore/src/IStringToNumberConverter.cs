/*
 * Converts number strings between the current and the invariant culture, truncates doubles to a
 * precision, and parses strings into numbers regardless of culture.
 */
namespace HMI.Core
{
    public interface IStringToNumberConverter
    {
        string CurrentCultureNumberToInvariantNumber(string currentCultureStringNumber);

        string InvariantNumberToCurrentCultureNumber(string invariantStringNumber);

        double TruncateDouble(double value, int precision);

        double StringToTruncateDoubleIgnoreCulture(string d, int precision);

        /// <summary>
        /// The culture-independent parsers cover double, float, int, ushort, uint, byte, long and
        /// ulong.
        /// </summary>
        double StringToDoubleIgnoreCulture(string d);

        float StringToFloatIgnoreCulture(string d);

        int StringToIntIgnoreCulture(string d);

        ushort StringToUInt16IgnoreCulture(string d);

        uint StringToUInt32IgnoreCulture(string d);

        byte StringToByteIgnoreCulture(string d);

        long StringToLongIgnoreCulture(string d);

        ulong StringToULongIgnoreCulture(string d);
    }
}

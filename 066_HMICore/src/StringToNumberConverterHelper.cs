using System;
using HMI.Core.DeviceAccess;
using LogLibrary;

namespace HMI.Core
{
    /// <summary>
    /// Static wrapper that handles the text markers for undefined and infinite values, then hands
    /// other text to the converter set by Initialize.
    /// </summary>
    public class StringToNumberConverterHelper
    {
        /// <summary>
        /// The converter
        /// </summary>
        public static IStringToNumberConverter converter = null;
        public const string NotDefinedString = "#NDEF#";
        public const string InfiniteString = "INF";
        public const string InfiniteNegativeString = "-INF";

        /// <summary>
        /// Initialize the class with the right implementation of <see cref="IStringToNumberConverter"/>
        /// </summary>
        /// <param name="converterService">Converter service </param>
        public static void Initialize(IStringToNumberConverter converterService)
        {
            // Must run before any conversion; until then the converter is null and every delegated
            // call fails.
            converter = converterService;
        }

        /// <summary>
        /// The logger
        /// </summary>
        private static readonly ILogger logger = new DefaultLoggerFactory().CreateLogger((string)null);

        /// <summary>
        /// One logger for all conversion failures.
        /// </summary>
        private static ILogger Logger => logger;

        /// <summary>
        /// Converts a string to a double ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a double</param>
        /// <returns>double from given string</returns>
        public static double StringToDoubleIgnoreCulture(string d)
        {
            // No argument, so a failure logs an empty label and id.
            return StringToDoubleIgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a double ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a double</param>
        /// <returns>double from given string</returns>
        public static double StringToDoubleIgnoreCulture(IArgument a)
        {
            // Throws if the argument is null, since its value is read before any guard.
            return StringToDoubleIgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a double ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a double</param>
        /// <param name="a">argument for logging only</param>
        /// <returns>double from given string</returns>
        public static double StringToDoubleIgnoreCulture(IArgument a, string d)
        {
            // Order matters: empty or undefined gives 0, then the positive and negative infinity
            // markers, and only other text reaches the converter.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                }
                else
                {
                    if (d.Equals(InfiniteString))
                    {
                    }
                    else
                    {
                        if (d.Equals(InfiniteNegativeString))
                        {
                        }
                        else
                        {
                            // Any exception here, including a null converter, is logged and turns
                            // into 0.
                            return converter.StringToDoubleIgnoreCulture(d);
                        }

                        // Negative infinity becomes the lowest finite double, not negative
                        // infinity.
                        return double.MinValue;
                    }

                    // Infinity becomes the largest finite double, not positive infinity.
                    return double.MaxValue;
                }

                return 0;
            }
            catch (Exception exception)
            {
                // Label and id are null-safe only when the argument itself is null; a non-null
                // argument with a null label throws inside the handler.
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                // A failed parse and a real zero give the same result, so callers cannot tell them
                // apart.
                return 0;
            }
        }

        /// <summary>
        /// Converts a string to a float ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a string</param>
        /// <returns>float from given string</returns>
        public static float StringToFloatIgnoreCulture(string d)
        {
            return StringToFloatIgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a float ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a string</param>
        /// <returns>float from given string</returns>
        public static float StringToFloatIgnoreCulture(IArgument a)
        {
            return StringToFloatIgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a float ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a float</param>
        /// <param name="a">argument for logging only</param>
        /// <returns>float from given string</returns>
        public static float StringToFloatIgnoreCulture(IArgument a, string d)
        {
            // Same marker order as the double version; markers map to the float limits.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                }
                else
                {
                    if (d.Equals(InfiniteString))
                    {
                    }
                    else
                    {
                        if (d.Equals(InfiniteNegativeString))
                        {
                        }
                        else
                        {
                            // Parsing errors are logged and swallowed, giving 0.
                            return converter.StringToFloatIgnoreCulture(d);
                        }

                        // Negative infinity maps to the lowest finite float.
                        return float.MinValue;
                    }

                    return float.MaxValue;
                }

                return 0;
            }
            catch (Exception exception)
            {
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Converts to current culture number to invariant number.
        /// </summary>
        /// <returns>The current culture number to invariant number.</returns>
        /// <param name="value">Value.</param>
        public static string CurrentCultureNumberToInvariantNumber(string value)
        {
            // Not guarded: with no converter set this throws to the caller.
            return converter.CurrentCultureNumberToInvariantNumber(value);
        }

        /// <summary>
        /// Converts a string to a int ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a int</param>
        /// <returns>int from given string</returns>
        public static int StringToIntIgnoreCulture(string d)
        {
            return StringToIntIgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a int ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a int</param>
        /// <returns>int from given string</returns>
        public static int StringToIntIgnoreCulture(IArgument a)
        {
            return StringToIntIgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a int ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a int</param>
        /// <param name="a">argument for logging only</param>
        /// <returns>int from given string</returns>
        public static int StringToIntIgnoreCulture(IArgument a, string d)
        {
            // Markers map to the int limits, for example "INF" gives 2147483647.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                }
                else
                {
                    if (d.Equals(InfiniteString))
                    {
                    }
                    else
                    {
                        if (d.Equals(InfiniteNegativeString))
                        {
                        }
                        else
                        {
                            // Text out of int range fails in the converter and so ends up as 0.
                            return converter.StringToIntIgnoreCulture(d);
                        }

                        // Negative infinity gives -2147483648.
                        return int.MinValue;
                    }

                    return int.MaxValue;
                }

                return 0;
            }
            catch (Exception exception)
            {
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Converts a string to a unsigned short ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a unsigned short</param>
        /// <returns>unsigned short from given string</returns>
        public static ushort StringToUInt16IgnoreCulture(string d)
        {
            return StringToUInt16IgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a unsigned short ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a unsigned short</param>
        /// <returns>unsigned short from given string</returns>
        public static ushort StringToUInt16IgnoreCulture(IArgument a)
        {
            return StringToUInt16IgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a unsigned short ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a unsigned short</param>
        /// <param name="a">argument for logging only</param>
        /// <returns>unsigned short from given string</returns>
        public static ushort StringToUInt16IgnoreCulture(IArgument a, string d)
        {
            // Unsigned: negative infinity has no low limit here and gives 0, the same as undefined
            // input.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                }
                else
                {
                    if (d.Equals(InfiniteString))
                    {
                    }
                    else
                    {
                        if (d.Equals(InfiniteNegativeString))
                        {
                        }
                        else
                        {
                            // A negative number or one above 65535 makes the converter fail, which
                            // ends up as 0.
                            return converter.StringToUInt16IgnoreCulture(d);
                        }

                        // Negative infinity is clamped to the smallest unsigned value.
                        return 0;
                    }

                    // Infinity gives 65535.
                    return ushort.MaxValue;
                }

                return 0;
            }
            catch (Exception exception)
            {
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Converts a string to a unsigned int ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a unsigned int</param>
        /// <returns>unsigned int from given string</returns>
        public static uint StringToUInt32IgnoreCulture(string d)
        {
            return StringToUInt32IgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a unsigned int ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a unsigned int</param>
        /// <returns>unsigned int from given string</returns>
        public static uint StringToUInt32IgnoreCulture(IArgument a)
        {
            return StringToUInt32IgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a unsigned int ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a unsigned int</param>
        /// <param name="a">argument for logging only</param>
        /// <returns>unsigned int from given string</returns>
        public static uint StringToUInt32IgnoreCulture(IArgument a, string d)
        {
            // Same rules as the 16-bit version, with infinity giving 4294967295.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                }
                else
                {
                    if (d.Equals(InfiniteString))
                    {
                    }
                    else
                    {
                        if (d.Equals(InfiniteNegativeString))
                        {
                        }
                        else
                        {
                            return converter.StringToUInt32IgnoreCulture(d);
                        }

                        // Negative infinity gives 0 for unsigned.
                        return 0;
                    }

                    return uint.MaxValue;
                }

                return 0;
            }
            catch (Exception exception)
            {
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Converts a string to a long ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a long</param>
        /// <returns>long from given string</returns>
        public static long StringToLongIgnoreCulture(string d)
        {
            return StringToLongIgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a long ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a long</param>
        /// <returns>long from given string</returns>
        public static long StringToLongIgnoreCulture(IArgument a)
        {
            return StringToLongIgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a long ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a long</param>
        /// <param name="a">argument for logging only</param>
        /// <returns>long from given string</returns>
        public static long StringToLongIgnoreCulture(IArgument a, string d)
        {
            // Markers map to the long limits.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                }
                else
                {
                    if (d.Equals(InfiniteString))
                    {
                    }
                    else
                    {
                        if (d.Equals(InfiniteNegativeString))
                        {
                        }
                        else
                        {
                            return converter.StringToLongIgnoreCulture(d);
                        }

                        return long.MinValue;
                    }

                    return long.MaxValue;
                }

                return 0;
            }
            catch (Exception exception)
            {
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Converts a string to a unsigned long ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a unsigned long</param>
        /// <returns>unsigned long from given string</returns>
        public static ulong StringToULongIgnoreCulture(string d)
        {
            return StringToULongIgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a unsigned long ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a unsigned long</param>
        /// <returns>unsigned long from given string</returns>
        public static ulong StringToULongIgnoreCulture(IArgument a)
        {
            return StringToULongIgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a unsigned long ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a unsigned long</param>
        /// <param name="a">argument for logging only</param>
        /// <returns>unsigned long from given string</returns>
        public static ulong StringToULongIgnoreCulture(IArgument a, string d)
        {
            // Unsigned 64-bit: infinity gives the maximum, negative infinity and undefined give 0.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                }
                else
                {
                    if (d.Equals(InfiniteString))
                    {
                    }
                    else
                    {
                        if (d.Equals(InfiniteNegativeString))
                        {
                        }
                        else
                        {
                            return converter.StringToULongIgnoreCulture(d);
                        }

                        // Negative infinity gives 0, as with the other unsigned types.
                        return 0;
                    }

                    return ulong.MaxValue;
                }

                return 0;
            }
            catch (Exception exception)
            {
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// <para> Converts a string to a double with decimal precision respected and ignoring all culture information.</para>
        /// <para> WARNING: can be used to convert only single value.</para>
        /// <para> Do not pass string with information about multiple values, for example: 80.34; 88.954; 12.55;</para>
        /// </summary>
        /// <param name="d">what to convert to a double</param>
        /// <param name="decimalCount">How many decimals to respect</param>
        /// <returns>double from given string</returns>
        public static double StringToTruncateDoubleIgnoreCulture(string d, int decimalCount)
        {
            return StringToTruncateDoubleIgnoreCulture(null, d, decimalCount);
        }

        /// <summary>
        /// <para> Converts a string to a double with decimal precision respected and ignoring all culture information.</para>
        /// <para> WARNING: can be used to convert only single value.</para>
        /// <para> Do not pass string with information about multiple values, for example: 80.34; 88.954; 12.55;</para>
        /// </summary> 
        /// <param name="a">IArgument to convert to a double</param>
        /// <param name="decimalCount">How many decimals to respect</param>
        /// <returns>double from given string</returns>
        public static double StringToTruncateDoubleIgnoreCulture(IArgument a, int decimalCount)
        {
            return StringToTruncateDoubleIgnoreCulture(a, a.Value, decimalCount);
        }

        /// <summary>
        /// <para> Converts a string to a double with decimal precision respected and ignoring all culture information.</para>
        /// <para> WARNING: can be used to convert only single value.</para>
        /// <para> Do not pass string with information about multiple values, for example: 80.34; 88.954; 12.55;</para>
        /// </summary>
        /// <param name="a">argument</param>
        /// <param name="d">string to convert to double</param>
        /// <param name="decimalCount">how many decimals to respect</param>
        /// <returns></returns>
        public static double StringToTruncateDoubleIgnoreCulture(IArgument a, string d, int decimalCount)
        {
            // Unlike the other converters, infinity markers are replaced with text and still
            // passed to the converter for truncation.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                    return 0;
                }

                if (d.Equals(InfiniteString))
                {
                    // Formatted with the invariant culture, so the converter receives
                    // culture-free text.
                    d = double.MaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (d.Equals(InfiniteNegativeString))
                {
                    d = double.MinValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }

                // The decimal count is passed through unchecked; its range is up to the converter.
                return converter.StringToTruncateDoubleIgnoreCulture(d, decimalCount);
            }
            catch (Exception exception)
            {
                // Logs d as it stands at the failure, so an infinity marker appears as the
                // replacement text.
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Converts a string to a byte ignoring all culture information
        /// </summary>
        /// <param name="d">what to convert to a byte</param>
        /// <returns>byte from given string</returns>
        public static byte StringToByteIgnoreCulture(string d)
        {
            return StringToByteIgnoreCulture(null, d);
        }

        /// <summary>
        /// Converts a string to a byte ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument to convert to a byte</param>
        /// <returns>byte from given string</returns>
        public static byte StringToByteIgnoreCulture(IArgument a)
        {
            return StringToByteIgnoreCulture(a, a.Value);
        }

        /// <summary>
        /// Converts a string to a byte ignoring all culture information
        /// </summary>
        /// <param name="a">IArgument for logging only</param>
        /// <param name="d">what to convert to a byte</param>
        /// <returns>byte from given string</returns>
        public static byte StringToByteIgnoreCulture(IArgument a, string d)
        {
            // There are no infinity markers for bytes; "INF" goes to the converter and, if that
            // fails, ends up as 0.
            try
            {
                if (string.IsNullOrEmpty(d) || d.Equals(NotDefinedString))
                {
                    return 0;
                }

                // Values above 255 or below 0 fail in the converter and give 0.
                return converter.StringToByteIgnoreCulture(d);
            }
            catch (Exception exception)
            {
                Logger.Error($"{a?.Label.Value} ({a?.Id}) : {d} : {exception.Message}");
                return 0;
            }
        }

        /// <summary>
        /// Truncates the double to be used on the device
        /// </summary>
        /// <param name="d">d double to truncate</param>
        /// <param name="decimalCount">how many decimal places to cut off(to be used when converting to string)</param>
        /// <returns>a truncated double</returns>
        public static double TruncateDouble(double d, int decimalCount)
        {
            // Unguarded like the culture conversions; it throws without an initialized converter.
            return converter.TruncateDouble(d, decimalCount);
        }

        /// <summary>
        /// Converts to invariant number to current culture number.
        /// </summary>
        /// <returns>The invariant number to current culture number.</returns>
        /// <param name="value">Value.</param>
        public static string InvariantNumberToCurrentCultureNumber(string value)
        {
            return converter.InvariantNumberToCurrentCultureNumber(value);
        }

        /// <summary>
        /// Converts string in RFC1123 format to DateTime
        /// </summary>
        /// <returns>The date time.</returns>
        /// <param name="a">Argument whose value is converted.</param>
        /// <param name="s">Not used.</param>
        public static DateTime StringToDateTime(IArgument a, string s)
        {
            // The second parameter is ignored. Only the RFC 1123 pattern is accepted, and a null
            // or badly formatted value throws, since there is no catch here.
            return DateTime.ParseExact(a.Value, System.Globalization.DateTimeFormatInfo.CurrentInfo.RFC1123Pattern, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

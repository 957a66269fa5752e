/*
 * Fills the static delegate slots of TypedArgument<T> (ConvertFromString, ConvertToString,
 * ExpandRange, VaueInRange) for string, bool, the integer types, double, float and DateTime, and
 * supplies the parsing helpers behind them. Definition strings for non-string types are
 * comma-separated elements, each either a single value or a "min..max" range; GenerateList expands
 * such a string into typed values and ArgumentInRangeCheck tests a value against it. Strings use a
 * separate character-based syntax handled by LG, with no commas. Defaults does the registration
 * once, guarded by IsInitialized, and delegates numeric and date parsing to
 * StringToNumberConverterHelper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using HMI.Core.DeviceAccess;
using HMI.Core.ResponseCode;

namespace HMI.Core
{
    /// <summary> Standard Methoden, um TypedArgumente aus einer Argument-Definition zu erzeugen. </summary>
    public class TypedArgumentConversions
    {
        #region Basic string helper functions

        /// <summary>
        /// Splits on every comma with no trimming, so "1, 2" hands " 2" to the parser, and an empty
        /// string yields one empty element rather than none.
        /// </summary>
        internal static IEnumerable<string> SeparateString(string argumentdefinitionstring)
        {
            return argumentdefinitionstring.Split(',');
        }

        /// <summary>
        /// "3..7" gives min "3", max "7" and true; an element without ".." gives nulls and false;
        /// "..5" gives an empty min; two separators such as "1..2..3" give three parts and throw
        /// ArgumentException.
        /// </summary>
        internal static bool GetMinMax(string argumentdefinitionstring, out string min, out string max)
        {
            string[] MinMax = argumentdefinitionstring.Split(new string[1] { ".." }, StringSplitOptions.None);
            if (MinMax.Length == 1)
            {
                min = null;
                max = null;
                return false;
            }
            if (MinMax.Length == 2)
            {
                min = MinMax[0];
                max = MinMax[1];
                return true;
            }
            throw new ArgumentException("Fehler in GetMinMax, argumentdefinitionstring = " + argumentdefinitionstring);
        }

        #endregion Basic string conversion functions

        #region basic list generators

        /// <summary>
        /// Expands a parsed min and max into the values between them, inclusive; the Expand*Range
        /// methods and the local double/float functions fit this shape.
        /// </summary>
        private delegate IEnumerable<a> ListGenerator<a>(a min, a max);

        /// <summary>
        /// Maps one character of a string definition to a value; LG calls it once per produced
        /// character.
        /// </summary>
        private delegate a TypedArgumentValueGenerator<a>(char c);

        /// <summary>
        /// Lazy iterator: "1,3..5" yields 1, 3, 4, 5 in definition order, duplicates kept. Because
        /// the body runs only on enumeration, parse errors and NotSupportedException from the
        /// expansion surface when the caller iterates, not when this method is called.
        /// </summary>
        private static IEnumerable<a> GenerateList<a>(IArgument iargosal,
                                                      string valueString,
                                                      ListGenerator<a> extensionFunction)
        {
            // Reads the ConvertFromString currently registered for the element type, which
            // Defaults sets for every type that uses this method.
            TypedArgumentConversion<string, a> functionfastAFromString =
              TypedArgument<a>.ConvertFromString;
            foreach (string ts in TypedArgumentConversions.SeparateString(valueString))
            {
                if (GetMinMax(ts, out string MinString, out string MaxString))
                {
                    // Both bounds are parsed before the expansion function is called, so a
                    // malformed bound fails even if the range would be empty.
                    foreach (a tasal in extensionFunction(functionfastAFromString.Invoke(iargosal, MinString),
                                                          functionfastAFromString.Invoke(iargosal, MaxString)))
                    {
                        yield return tasal;
                    }
                }
                else
                {
                    yield return functionfastAFromString.Invoke(iargosal, ts);
                }
            }
        }

        /// <summary>
        /// Returns true on the first element that matches, false if none does. Example: range
        /// "1..3,7" with v = 7 fails 1..3 because 7 &gt; 3, then equals "7", so true; v = 5 gives
        /// false. Bounds are not reordered, so "5..1" matches nothing. Unlike GenerateList it never
        /// expands a range, so it also works for double and float.
        /// </summary>
        internal static bool ArgumentInRangeCheck<a>(IArgument iargosal, string range, a v) where a : struct, IComparable<a>
        {
            TypedArgumentConversion<string, a> functionAString = TypedArgument<a>.ConvertFromString;
            foreach (string rangeElement in SeparateString(range))
            {
                if (GetMinMax(rangeElement, out string MinString, out string MaxString))
                {
                    int mincomp;
                    int maxcomp;
                    a minconv = functionAString.Invoke(iargosal, MinString);
                    a maxconv = functionAString.Invoke(iargosal, MaxString);

                    // Inclusive at both ends; the max comparison runs only when min <= v.
                    if ((mincomp = minconv.CompareTo(v)) <= 0 &&
                        (maxcomp = v.CompareTo(maxconv)) <= 0)
                    {
                        return true;
                    }
                }
                else
                {
                    // A single element counts only on exact equality per CompareTo, so for
                    // floating types the parsed text must produce exactly the same value.
                    IComparable<a> tt = functionAString.Invoke(iargosal, rangeElement);
                    if (tt.CompareTo(v) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion basic list generators

        #region list generators for different values

        /// <summary>
        /// Each character is one value unless it is followed by ".." and one more character.
        /// Example: "a..cx" gives a, b, c, x. A comma is an ordinary character, so "a,b" yields a,
        /// ',' and b. Duplicates are kept.
        /// </summary>
        private static List<a> LG<a>(string valueString, TypedArgumentValueGenerator<a> innerFunction)
        {
            List<a> Result = new List<a>();
            int i = 0;
            while (i < valueString.Length)
            {
                // Requires all four characters of "x..y" to be present, so a trailing "a.." is
                // read as three single characters 'a', '.', '.'.
                if ((valueString.Length > i + 3) &&
                    valueString[i + 1] == '.' &&
                    valueString[i + 2] == '.')
                {
                    // Bereich
                    int minC = valueString[i];
                    // Bounds are held as int code values, so a reversed range like "c..a" adds
                    // nothing, and a range ending at the highest char still stops because the int
                    // counter passes it without wrapping.
                    int maxC = valueString[i + 3];
                    while (minC <= maxC)
                    {
                        Result.Add(innerFunction((char)minC));
                        minC++;
                    }
                    // Skips the whole four-character "x..y" group before the next element.
                    i += 4;
                }
                else
                {
                    // Einzelwert
                    Result.Add(innerFunction(valueString[i]));
                    i++;
                }
            }
            return Result;
        }

        /// <summary>
        /// The counter is an int so that max = 255 ends at 256 instead of wrapping the byte back to
        /// 0; min &gt; max yields nothing.
        /// </summary>
        internal static IEnumerable<byte> ExpandByteRange(byte min, byte max)
        {
            for (int k = min; k <= max; k++)
            {
                yield return (byte)k;
            }
        }

        /// <summary>
        /// Same int counter for ushort, so max = 65535 still ends the loop.
        /// </summary>
        internal static IEnumerable<ushort> ExpandUShortRange(ushort min, ushort max)
        {
            for (int k = min; k <= max; k++)
            {
                yield return (ushort)k;
            }
        }

        /// <summary>
        /// Inclusive expansion: 2..4 yields 2, 3, 4; min &gt; max yields nothing. The three methods
        /// below follow the same pattern with a counter of the element type.
        /// </summary>
        internal static IEnumerable<Int32> ExpandInt32Range(Int32 min, Int32 max)
        {
            for (int k = min; k <= max; k++)
            {
                yield return k;
            }
        }

        internal static IEnumerable<UInt32> ExpandUInt32Range(UInt32 min, UInt32 max)
        {
            for (UInt32 k = min; k <= max; k++)
            {
                yield return k;
            }
        }

        internal static IEnumerable<Int64> ExpandInt64Range(Int64 min, Int64 max)
        {
            for (Int64 k = min; k <= max; k++)
            {
                yield return k;
            }
        }

        internal static IEnumerable<UInt64> ExpandUInt64Range(UInt64 min, UInt64 max)
        {
            for (UInt64 k = min; k <= max; k++)
            {
                yield return k;
            }
        }

        #endregion list generators for different values

        #region Conversion methods

        /// <summary> Gibt an, ob die Defaultfunktionen bereits gesetzt wurden. </summary>
        public static bool IsInitialized { get; set; } = false;

        /// <summary> Initialisiert den Converter mit den Defaultfunktionen. </summary>
        public static void Defaults()
        {
            // Once set, later calls leave every delegate as it is; because the property has a
            // public setter, resetting it to false lets Defaults overwrite all slots again.
            if (IsInitialized)
            {
                return;
            }
            // Set before any delegate is assigned, so if registration throws partway, a later call
            // will not retry.
            IsInitialized = true;

            // Used by the ToString of ushort, double, float and the 32/64-bit integers; bool and
            // byte use their parameterless ToString instead.
            CultureInfo systemCultureInfo = CultureInfo.InvariantCulture;

            #region String conversion

            TypedArgumentConversion<string, string> convertStringToString;
            // Identity in both directions: the definition text is the value.
            string ToInternal(IArgument iargosal, string s)
            {
                return s;
            }

            convertStringToString = ToInternal;
            TypedArgument<string>.ConvertFromString = convertStringToString;
            TypedArgument<string>.ConvertToString = convertStringToString;

            // LGGenerator and the other local functions can be referenced here before their
            // declarations further down because they are local functions.
            TypedArgumentExpandRange<string> expandRangeString = LGGenerator;
            TypedArgument<string>.ExpandRange = expandRangeString;

            // String range checks go through LE, not ArgumentInRangeCheck, since strings use the
            // character syntax.
            TypedArgumentInRange<string> VIString = LE;
            TypedArgument<string>.VaueInRange = VIString;

            IEnumerable<string> LGGenerator(IArgument iargosal, string s)
            {
                return LG<string>(s, toChar);
            }

            string toChar(char c)
            {
                return c.ToString();
            }

            // True when every character of value occurs in the expanded character set, in any
            // order and with repeats. Example: valueString "0..9" accepts "42" but rejects "4a".
            // An empty value returns true.
            bool LE(IArgument iargosal, string valueString, string value)
            {
                TypedArgumentValueGenerator<char> tt = InnerGen;
                List<char> vc = LG(valueString, tt);
                for (int i = 0; i < value.Length; i++)
                {
                    if (vc.Contains(value[i]))
                    {
                        continue;
                    }
                    return false;
                }
                return true;
            }

            char InnerGen(char c)
            {
                return c;
            }

            #endregion string conversion

            #region bool conversion

            // Only the two conversions are registered for bool; ExpandRange and VaueInRange are
            // not set here.
            TypedArgumentConversion<bool, string> convertBoolToString;
            TypedArgumentConversion<string, bool> convertStringToBool;

            string ConvertFromBool(IArgument iargosal, bool value)
            {
                return value.ToString();
            }

            // bool.Parse accepts "True"/"false" case-insensitively and throws FormatException for
            // other text; ConvertFromBool writes "True"/"False", which parses back.
            bool ConvertToBool(IArgument iargosal, string s)
            {
                return bool.Parse(s);
            }

            convertBoolToString = ConvertFromBool;
            TypedArgument<bool>.ConvertToString = convertBoolToString;

            convertStringToBool = ConvertToBool;
            TypedArgument<bool>.ConvertFromString = convertStringToBool;

            #endregion bool conversion

            #region byte conversion

            TypedArgumentConversion<byte, string> convertByteToString;
            TypedArgumentConversion<string, byte> convertStringToByte;

            string ConvertFromByte(IArgument iargosal, byte value)
            {
                return value.ToString();
            }

            // Parsing goes through the helper with the argument passed along.
            byte ConvertToByte(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToByteIgnoreCulture(iargosal, s);
            }

            convertByteToString = ConvertFromByte;
            TypedArgument<byte>.ConvertToString = convertByteToString;

            convertStringToByte = ConvertToByte;
            TypedArgument<byte>.ConvertFromString = convertStringToByte;

            TypedArgumentExpandRange<byte> expandRangeByte = ByteGenerator;
            TypedArgument<byte>.ExpandRange = expandRangeByte;

            // The generic method group converts to TypedArgumentInRange<byte>, which relies on
            // ArgumentInRangeCheck taking (IArgument, string, value) in that order.
            TypedArgumentInRange<byte> VIByte = ArgumentInRangeCheck<byte>;
            TypedArgument<byte>.VaueInRange = VIByte;

            // Comma list with byte ranges, e.g. "1,5..7" yields 1, 5, 6, 7.
            IEnumerable<byte> ByteGenerator(IArgument iargosal, string s)
            {
                return GenerateList<byte>(iargosal, s, ExpandByteRange);
            }

            #endregion byte conversion

            #region ushort conversion

            TypedArgumentConversion<ushort, string> convertUShortToString;
            TypedArgumentConversion<string, ushort> convertStringToUShort;

            string ConvertFromUShort(IArgument iargosal, ushort value)
            {
                return value.ToString(systemCultureInfo.NumberFormat);
            }

            ushort ConvertToUShort(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToUInt16IgnoreCulture(iargosal, s);
            }

            convertUShortToString = ConvertFromUShort;
            TypedArgument<ushort>.ConvertToString = convertUShortToString;

            convertStringToUShort = ConvertToUShort;
            TypedArgument<ushort>.ConvertFromString = convertStringToUShort;

            TypedArgumentExpandRange<ushort> expandRangeUShort = UShortGenerator;
            TypedArgument<ushort>.ExpandRange = expandRangeUShort;

            TypedArgumentInRange<ushort> VIUShort = ArgumentInRangeCheck<ushort>;
            TypedArgument<ushort>.VaueInRange = VIUShort;

            IEnumerable<ushort> UShortGenerator(IArgument iargosal, string s)
            {
                return GenerateList<ushort>(iargosal, s, ExpandUShortRange);
            }

            #endregion ushort conversion

            #region double conversion

            // For double, single values in a list work, but any "min..max" element in ExpandRange
            // throws NotSupportedException on enumeration; VaueInRange still accepts ranges
            // because it only compares bounds.
            TypedArgumentConversion<double, string> convertDoubleToString;
            TypedArgumentConversion<string, double> convertStringToDouble;

            string ConvertFromDouble(IArgument iargosal, double value)
            {
                return value.ToString(systemCultureInfo.NumberFormat);
            }

            double ConvertToDouble(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToDoubleIgnoreCulture(iargosal, s);
            }

            convertDoubleToString = ConvertFromDouble;
            TypedArgument<double>.ConvertToString = convertDoubleToString;

            convertStringToDouble = ConvertToDouble;
            TypedArgument<double>.ConvertFromString = convertStringToDouble;

            TypedArgumentExpandRange<double> expandRangeDouble = DDoubleGenerator;
            TypedArgument<double>.ExpandRange = expandRangeDouble;

            TypedArgumentInRange<double> VIDouble = ArgumentInRangeCheck<double>;
            TypedArgument<double>.VaueInRange = VIDouble;

            IEnumerable<double> DDoubleGenerator(IArgument iargosal, string s)
            {
                return GenerateList<double>(iargosal, s, ExpandDoubleRange);
            }

            // Matches the ListGenerator shape so GenerateList can call it; reached only when a
            // definition element contains "..".
            IEnumerable<double> ExpandDoubleRange(double min, double max)
            {
                throw new NotSupportedException("Bereichs-Expandierung für double-Werte macht keinen Sinn.");
            }

            #endregion double conversion

            #region float conversion

            // Same arrangement as double: lists of single values and range checks work, range
            // expansion throws.
            TypedArgumentConversion<float, string> convertfloatToString;
            TypedArgumentConversion<string, float> convertStringTofloat;

            string ConvertFromfloat(IArgument iargosal, float value)
            {
                return value.ToString(systemCultureInfo.NumberFormat);
            }

            float ConvertTofloat(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToFloatIgnoreCulture(iargosal, s);
            }

            convertfloatToString = ConvertFromfloat;
            TypedArgument<float>.ConvertToString = convertfloatToString;

            convertStringTofloat = ConvertTofloat;
            TypedArgument<float>.ConvertFromString = convertStringTofloat;

            TypedArgumentExpandRange<float> expandRangefloat = IFloatGenerator;
            TypedArgument<float>.ExpandRange = expandRangefloat;

            TypedArgumentInRange<float> VIfloat = ArgumentInRangeCheck<float>;
            TypedArgument<float>.VaueInRange = VIfloat;

            IEnumerable<float> IFloatGenerator(IArgument iargosal, string s)
            {
                return GenerateList<float>(iargosal, s, ExpandFloatRange);
            }

            IEnumerable<float> ExpandFloatRange(float min, float max)
            {
                throw new NotSupportedException("Bereichs-Expandierung für float-Werte macht keinen Sinn.");
            }

            #endregion float conversion

            #region Int32 conversion

            // Int32 uses the full set: conversions both ways, list expansion with ranges, and
            // range checks.
            TypedArgumentConversion<Int32, string> convertInt32ToString;
            TypedArgumentConversion<string, Int32> convertStringToInt32;

            string ConvertFromInt32(IArgument iargosal, Int32 value)
            {
                return value.ToString(systemCultureInfo.NumberFormat);
            }

            Int32 ConvertToInt32(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToIntIgnoreCulture(iargosal, s);
            }

            convertInt32ToString = ConvertFromInt32;
            TypedArgument<Int32>.ConvertToString = convertInt32ToString;

            convertStringToInt32 = ConvertToInt32;
            TypedArgument<Int32>.ConvertFromString = convertStringToInt32;

            TypedArgumentExpandRange<Int32> expandRangeInt32 = IInt32Generator;
            TypedArgument<Int32>.ExpandRange = expandRangeInt32;

            TypedArgumentInRange<Int32> VIInt32 = ArgumentInRangeCheck<Int32>;
            TypedArgument<Int32>.VaueInRange = VIInt32;

            IEnumerable<Int32> IInt32Generator(IArgument iargosal, string s)
            {
                return GenerateList<Int32>(iargosal, s, ExpandInt32Range);
            }

            #endregion Int32 conversion

            #region UInt32 conversion

            // Same arrangement as Int32, with unsigned parsing through the helper.
            TypedArgumentConversion<UInt32, string> convertUInt32ToString;
            TypedArgumentConversion<string, UInt32> convertStringToUInt32;

            string ConvertFromUInt32(IArgument iargosal, UInt32 value)
            {
                return value.ToString(systemCultureInfo.NumberFormat);
            }

            UInt32 ConvertToUInt32(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToUInt32IgnoreCulture(iargosal, s);
            }

            convertUInt32ToString = ConvertFromUInt32;
            TypedArgument<UInt32>.ConvertToString = convertUInt32ToString;

            convertStringToUInt32 = ConvertToUInt32;
            TypedArgument<UInt32>.ConvertFromString = convertStringToUInt32;

            TypedArgumentExpandRange<UInt32> expandRangeUInt32 = IUInt32Generator;
            TypedArgument<UInt32>.ExpandRange = expandRangeUInt32;

            TypedArgumentInRange<UInt32> VIUInt32 = ArgumentInRangeCheck<UInt32>;
            TypedArgument<UInt32>.VaueInRange = VIUInt32;

            IEnumerable<UInt32> IUInt32Generator(IArgument iargosal, string s)
            {
                return GenerateList<UInt32>(iargosal, s, ExpandUInt32Range);
            }

            #endregion UInt32 conversion

            #region Int64 conversion

            // Same arrangement as Int32, for 64-bit values.
            TypedArgumentConversion<Int64, string> convertInt64ToString;
            TypedArgumentConversion<string, Int64> convertStringToInt64;

            string ConvertFromInt64(IArgument iargosal, Int64 value)
            {
                return value.ToString(systemCultureInfo.NumberFormat);
            }

            Int64 ConvertToInt64(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToLongIgnoreCulture(iargosal, s);
            }

            convertInt64ToString = ConvertFromInt64;
            TypedArgument<Int64>.ConvertToString = convertInt64ToString;

            convertStringToInt64 = ConvertToInt64;
            TypedArgument<Int64>.ConvertFromString = convertStringToInt64;

            TypedArgumentExpandRange<Int64> expandRangeInt64 = IInt64Generator;
            TypedArgument<Int64>.ExpandRange = expandRangeInt64;

            TypedArgumentInRange<Int64> VIInt64 = ArgumentInRangeCheck<Int64>;
            TypedArgument<Int64>.VaueInRange = VIInt64;

            IEnumerable<Int64> IInt64Generator(IArgument iargosal, string s)
            {
                return GenerateList<Int64>(iargosal, s, ExpandInt64Range);
            }

            #endregion Int64 conversion

            #region UInt64 conversion

            // Same arrangement as Int32, for unsigned 64-bit values.
            TypedArgumentConversion<UInt64, string> convertUInt64ToString;
            TypedArgumentConversion<string, UInt64> convertStringToUInt64;

            string ConvertFromUInt64(IArgument iargosal, UInt64 value)
            {
                return value.ToString(systemCultureInfo.NumberFormat);
            }

            UInt64 ConvertToUInt64(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToULongIgnoreCulture(iargosal, s);
            }

            convertUInt64ToString = ConvertFromUInt64;
            TypedArgument<UInt64>.ConvertToString = convertUInt64ToString;

            convertStringToUInt64 = ConvertToUInt64;
            TypedArgument<UInt64>.ConvertFromString = convertStringToUInt64;

            TypedArgumentExpandRange<UInt64> expandRangeUInt64 = IUInt64Generator;
            TypedArgument<UInt64>.ExpandRange = expandRangeUInt64;

            TypedArgumentInRange<UInt64> VIUInt64 = ArgumentInRangeCheck<UInt64>;
            TypedArgument<UInt64>.VaueInRange = VIUInt64;

            IEnumerable<UInt64> IUInt64Generator(IArgument iargosal, string s)
            {
                return GenerateList<UInt64>(iargosal, s, ExpandUInt64Range);
            }

            #endregion UInt64 conversion

            #region DateTime-Konvertierung

            // Only parsing is registered for DateTime; ConvertToString, ExpandRange and
            // VaueInRange are not assigned here.
            TypedArgumentConversion<string, DateTime> convertStringToDateTime;

            DateTime ToDateTime(IArgument iargosal, string s)
            {
                return StringToNumberConverterHelper.StringToDateTime(iargosal, s);
            }

            convertStringToDateTime = ToDateTime;
            TypedArgument<DateTime>.ConvertFromString = convertStringToDateTime;

            #endregion DateTime-Konvertierung
        }

        #endregion Conversion methods
    }
}

/*
 * Converts numeric strings between current-culture and invariant decimal separators, parses
 * strings into integer and floating types with invariant formatting, and truncates doubles to a
 * set count of fractional digits. The separator methods swap only the decimal separator text, and
 * the parse methods leave bad input to Convert's exceptions.
 */
using HMI.Core;
using System;
using System.Globalization;

namespace HMI.Runtime.DeviceModel.Utils
{
    public class StringToNumberConverter : IStringToNumberConverter
    {
        public StringToNumberConverter()
        {

        }

        /// <summary>
        /// Null or empty input comes back unchanged; otherwise each current-culture decimal
        /// separator becomes a period, so under nl-BE "3,5" gives "3.5".
        /// </summary>
        public string CurrentCultureNumberToInvariantNumber(string currentCultureStringNumber)
        {
            if (string.IsNullOrEmpty(currentCultureStringNumber))
            {
                return currentCultureStringNumber;
            }

            var currentCultureDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var invariantDecimalSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;

            return currentCultureStringNumber.Replace(currentCultureDecimalSeparator, invariantDecimalSeparator);
        }

        /// <summary>
        /// Works in the reverse direction: under nl-BE "3.5" gives "3,5", and when both cultures
        /// use a period the string comes back unchanged.
        /// </summary>
        public string InvariantNumberToCurrentCultureNumber(string invariantStringNumber)
        {
            if (string.IsNullOrEmpty(invariantStringNumber))
            {
                return invariantStringNumber;
            }

            var currentCultureDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var invariantDecimalSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;

            return invariantStringNumber.Replace(invariantDecimalSeparator, currentCultureDecimalSeparator);
        }

        /// <summary>
        /// Throws FormatException on text that is not a number and OverflowException on values out
        /// of range, such as "256".
        /// </summary>
        public byte StringToByteIgnoreCulture(string d)
        {
            return Convert.ToByte(d, CultureInfo.InvariantCulture);
        }

        public double StringToDoubleIgnoreCulture(string d)
        {
            // Parses "12.5" as 12.5 whatever the current culture, since the invariant culture's
            // decimal separator is a period.
            return Convert.ToDouble(d, CultureInfo.InvariantCulture);
        }

        public float StringToFloatIgnoreCulture(string d)
        {
            return Convert.ToSingle(d, CultureInfo.InvariantCulture);
        }

        public int StringToIntIgnoreCulture(string d)
        {
            return Convert.ToInt32(d, CultureInfo.InvariantCulture);
        }

        public ushort StringToUInt16IgnoreCulture(string d)
        {
            return Convert.ToUInt16(d, CultureInfo.InvariantCulture);
        }

        public uint StringToUInt32IgnoreCulture(string d)
        {
            return Convert.ToUInt32(d, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Keeps precision fractional digits, cutting toward zero: with precision 1 "12.78" gives
        /// 12.7 and "-12.78" gives -12.7.
        /// </summary>
        public double StringToTruncateDoubleIgnoreCulture(string d, int precision)
        {
            return TruncateDouble(Convert.ToDouble(d, CultureInfo.InvariantCulture), precision);
        }

        /// <summary>
        /// Truncates toward zero to precision fractional digits, so 3.99 with precision 0 gives 3.
        /// </summary>
        public double TruncateDouble(double value, int precision)
        {
            // Example: 0.29 with precision 2 scales to 28.999999999999996 and truncates to 28, and
            // the check below moves it to 29, giving 0.29.
            var powered = Math.Pow(10, precision);
            var truncated = Math.Truncate(powered * value);
            // When the scaled product lands just short of a whole number, take that number if it
            // maps back to the same value.
            var next = value < 0 ? truncated - 1 : truncated + 1;
            if (next / powered == value) truncated = next;
            // Dividing by powered restores the scale; a negative precision makes powered a
            // fraction, so 1234 with precision -1 gives 1230.
            return truncated / powered;
        }

        public long StringToLongIgnoreCulture(string d)
        {
            return Convert.ToInt64(d);
        }

        public ulong StringToULongIgnoreCulture(string d)
        {
            return Convert.ToUInt64(d);
        }
    }
}

/*
 * Converts numeric strings between the current culture's decimal separator and the invariant one,
 * parses strings into integer and floating types using invariant formatting, and cuts doubles off
 * at a given number of decimal places. Truncation parses the string first, scales by a power of
 * ten, drops the fraction toward zero and divides back.
 */
using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using HMI.Core;

namespace HMI.Runtime.Utils.Mobile
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class StringToNumberConverter : IStringToNumberConverter
    {
        public string CurrentCultureNumberToInvariantNumber(string currentCultureStringNumber)
        {
            // Null or empty input comes back unchanged.
            if (string.IsNullOrEmpty(currentCultureStringNumber)) return currentCultureStringNumber;
            var dSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; ;
            var invDsep = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
            // Only the decimal separator is swapped, as plain text; group separators stay. For
            // example, "1,5" becomes "1.5" where the culture's separator is a comma, and nothing
            // changes where both separators match.
            return currentCultureStringNumber.Replace(dSep, invDsep);
        }

        public string InvariantNumberToCurrentCultureNumber(string invariantStringNumber)
        {
            if (string.IsNullOrEmpty(invariantStringNumber)) return invariantStringNumber;
            var dSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var invDsep = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
            return invariantStringNumber.Replace(invDsep, dSep);
        }

        public StringToNumberConverter() // mandatory for dependency injection
        {
        }

        public byte StringToByteIgnoreCulture(string d)
        {
            // Each parse here returns zero for null and throws FormatException on malformed text
            // or OverflowException when the value is out of the target type's range.
            return Convert.ToByte(d, CultureInfo.InvariantCulture);
        }

        public double StringToDoubleIgnoreCulture(string d)
        {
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
            return  Convert.ToUInt16(d, CultureInfo.InvariantCulture);
        }

        public uint StringToUInt32IgnoreCulture(string d)
        {
            return Convert.ToUInt32(d, CultureInfo.InvariantCulture);
        }

        public long StringToLongIgnoreCulture(string d)
        {
            return Convert.ToInt64(d, CultureInfo.InvariantCulture);
        }

        public ulong StringToULongIgnoreCulture(string d)
        {
            return Convert.ToUInt64(d, CultureInfo.InvariantCulture);
        }

        public double StringToTruncateDoubleIgnoreCulture(string d, int precision)
        {
            var preTruncatedDouble =  StringToDoubleIgnoreCulture(d);
            return TruncateDouble(preTruncatedDouble, precision);
        }

        public double TruncateDouble(double value, int precision)
        {
            // Negative precision scales down instead, so truncation happens left of the decimal
            // point.
            var powered = Math.Pow(10, precision);
            // Example: 3.14159 at precision 2 gives 314.159, truncated to 314, returned as 3.14;
            // -2.567 gives -256, so -2.56, toward zero.
            var truncated = Math.Truncate(powered * value);
            // When the scaled product lands just short of a whole number, take that number if it
            // maps back to the same value.
            var next = value < 0 ? truncated - 1 : truncated + 1;
            // The step away from zero is kept only when dividing it back reproduces the input
            // exactly.
            if (next / powered == value) truncated = next;
            return truncated / powered;
        }        
    }
}

using System;
using System.Globalization;
using System.Linq;

namespace HMI.Runtime.Utils.Xamarin
{
    public class StringToNumberConverter : HMI.Core.IStringToNumberConverter
    {
        public StringToNumberConverter()
        {

        }

        /// <summary>
        /// Convert field string value from the current culture decimal separator, eg: it-IT --> ',', to invariant culture
        /// </summary>
        /// <param name="currentCultureStringNumber"></param>
        /// <returns></returns>
        public string CurrentCultureNumberToInvariantNumber(string currentCultureStringNumber)
        {
            // Null and empty input are returned unchanged rather than raising an exception.
            if(string.IsNullOrEmpty(currentCultureStringNumber))
                return currentCultureStringNumber;
            string currentDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; // use Culture Info
            string invariantDecimalSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
            // Every occurrence of the current separator is replaced, so in a culture whose
            // separator is ',' the text "1,5" becomes "1.5"; group separators are left as they
            // are.
            return currentCultureStringNumber.Replace(currentDecimalSeparator, invariantDecimalSeparator);

        }
        public string InvariantNumberToCurrentCultureNumber(string invariantStringNumber)
        {
            if (string.IsNullOrEmpty(invariantStringNumber))
                return invariantStringNumber;
            string currentDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; // use Culture Info
            string invariantDecimalSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
            // This is the reverse of CurrentCultureNumberToInvariantNumber; when both cultures use
            // '.', the text comes back unchanged.
            return invariantStringNumber.Replace(invariantDecimalSeparator, currentDecimalSeparator);
        }
        public Byte StringToByteIgnoreCulture(string d)
        {
            return Convert.ToByte(d, CultureInfo.InvariantCulture);

        }
        public double StringToDoubleIgnoreCulture(string d)
        {
            // Parsing with InvariantCulture always reads '.' as the decimal point, whatever the
            // device's regional setting. Null gives 0, and malformed text throws FormatException.
            return Convert.ToDouble(d, CultureInfo.InvariantCulture);
        }

        public float StringToFloatIgnoreCulture(string d)
        {
            return Convert.ToSingle(d, CultureInfo.InvariantCulture);
        }

        public int StringToIntIgnoreCulture(string d)
        {
            // Out-of-range text such as "3000000000" throws OverflowException instead of wrapping
            // around.
            return Convert.ToInt32(d, CultureInfo.InvariantCulture);
        }
        public UInt16 StringToUInt16IgnoreCulture(string d)
        {
            return Convert.ToUInt16(d, CultureInfo.InvariantCulture);
        }
        public UInt32 StringToUInt32IgnoreCulture(string d)
        {
            return Convert.ToUInt32(d, CultureInfo.InvariantCulture);
        }
        public Int64 StringToLongIgnoreCulture(string d)
        {
            return Convert.ToInt64(d, CultureInfo.InvariantCulture);
        }
        public UInt64 StringToULongIgnoreCulture(string d)
        {
            return Convert.ToUInt64(d, CultureInfo.InvariantCulture);
        }



        // Method for truncating a string that represents a double
        public double StringToTruncateDoubleIgnoreCulture(string d, int precision)
        {
            // Math.Truncate cuts toward zero, so with precision 0 "-2.7" gives -2 and "2.7" gives 2;
            // the precision argument sets how many fractional digits are kept.
            return TruncateDouble(Convert.ToDouble(d, CultureInfo.InvariantCulture), precision);
        }
        // Method for truncating a double
        public double TruncateDouble(Double value, int precision)
        {
            double factor = Math.Pow(10, precision);
            double truncated = Math.Truncate(value * factor);
            // When the scaled product lands just short of a whole number, take that number if it
            // maps back to the same value.
            double next = value < 0 ? truncated - 1 : truncated + 1;
            if (next / factor == value) truncated = next;
            return truncated / factor;
        }
    }
}

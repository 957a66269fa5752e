/*
 * Builds compact axis labels and picks TimeSpan format strings for chart axes.
 */
using System;

namespace HMI.Controls.Mobile.Formatters
{
    public static class ChartFormatter
    {
        private static readonly string[] Superscripts = ["⁰", "¹", "²", "³", "⁴", "⁵", "⁶", "⁷", "⁸", "⁹"];
        private const int MaxDigits = 3;

        /// <summary>
        /// Zero becomes "0". Values below 1 in magnitude get two decimals and values below 10 get
        /// one. Larger values keep at most three leading digits plus a superscript power of ten.
        /// For example, 123456 becomes "123*10³" and -98765 becomes "-987*10²".
        /// </summary>
        public static string LabelFormat(double value)
        {
            if (value == 0)
                return "0";

            if (Math.Abs(value) < 1)
                return value.ToString("F2");

            if (Math.Abs(value) < 10)
                return value.ToString("F1");

            bool isNegative = value < 0;
            string digits = value.ToString("F0");

            // The minus sign takes up one string character, so negatives keep one extra character
            // to still show three digits.
            int visibleDigits = MaxDigits + (isNegative ? 1 : 0);
            if (digits.Length <= visibleDigits)
                return digits;

            string mantissa = digits.Substring(0, visibleDigits);
            int exponent = digits.Length - visibleDigits;

            // Exponents above 9 are clamped to ⁹, the last superscript in the table.
            int index = Math.Clamp(exponent, 0, Superscripts.Length - 1);
            string exp = Superscripts[index];
            return mantissa + "*10" + exp;
        }

        /// <summary>
        /// Returns a format string for TimeSpan.ToString, not formatted text. A span of 2 days 5
        /// hours selects "dd\d\ hh\h", which renders "02d 05h".
        /// </summary>
        public static string TimeFormat(TimeSpan span)
        {
            if (span.Days != 0)
                return @"dd\d\ hh\h";

            if (span.Hours != 0)
                return @"hh\h\ mm\m";

            return @"mm\m\ ss\s";
        }
    }
}

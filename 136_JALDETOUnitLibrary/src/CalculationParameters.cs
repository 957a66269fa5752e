/*
 * Holds the four coefficients of a linear unit conversion and builds them from the text fields of
 * a conversion record.
 */
using JALDETO.UnitLibrary.Model;
using System;
using System.Globalization;

namespace JALDETO.UnitLibrary
{
    public sealed class CalculationParameters
    {
        /// <summary>
        /// UnitCalculator combines these coefficients as ((value + InitialAddend) * Multiplicand /
        /// Divisor) + FinalAddend.
        /// </summary>
        public double InitialAddend;
        public double Multiplicand;
        public double Divisor;
        public double FinalAddend;

        public CalculationParameters(double initialAddend, double multiplicand, double divisor, double finalAddend)
        {
            InitialAddend = initialAddend;
            Multiplicand = multiplicand;
            Divisor = divisor;
            FinalAddend = finalAddend;
        }

        public static CalculationParameters Parse(IConversionInfo conversionInfo)
        {
            // Fields are parsed in order, and the first one that fails throws ArgumentException
            // before any object is built.
            var initialAddend = ParseDouble(conversionInfo.InitialAddend);
            var multiplicand = ParseDouble(conversionInfo.Multiplicand);
            var divisor = ParseDouble(conversionInfo.Divisor);
            var finalAddend = ParseDouble(conversionInfo.FinalAddend);

            return new CalculationParameters(initialAddend, multiplicand, divisor, finalAddend);
        }

        private static double ParseDouble(string value)
        {
            // Parse value, if failure - raise error
            if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
            {
                return result;
            }
            throw new ArgumentException("Failed to parse value -> {0}", value);
        }
    }
}

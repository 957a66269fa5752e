using System;
using System.Collections.Generic;
using System.Linq;
using Level.ConversionTable.Model;
namespace LevelBasicWizardsServices.Contracts.FormulaCalculations
{
    public class CustomFormulaCalculations
    {
        /// <summary>
        /// This constant is not read by the method shown here.
        /// </summary>
        private const int NumberOfDecimalDigits = 3;
        /// <summary>
        /// Function which calculates conversion table dependes on use custom formula and input data.
        /// </summary>
        /// <param name="height">Measuring range which is entered on the first device setup page.</param>
        /// <param name="kFactor">Contstant which is entered on the custom formula page.</param>
        /// <param name="exposant">Exponent which is entered on the custom formula page.</param>
        /// <param name="a_maxTableSize">Maximum table size which is read from device parameters.</param>
        /// <returns>Returns a list of data point.</returns>
        public List<ConversionTableDataPoint> CalculateConversionTableWithCustomFormula(double height, double kFactor, double exposant, int a_maxTableSize)
        {
            var value = 0.0;
            double xValue = 0.0, xOutValue = 0.0, yOutValue = 0.0;
            var conversionTable = new List<ConversionTableDataPoint>();
            for (int i = 0; i < a_maxTableSize; i++)
            {
                // Each point is kFactor * x^exposant, so with kFactor 2, exposant 1.5 and x 4 the
                // value is 2 * 8 = 16.
                value = kFactor * Math.Pow(xValue, exposant);
                xOutValue = xValue;
                yOutValue = value;
                conversionTable.Add( new ConversionTableDataPoint(xOutValue, yOutValue));
                // The step spreads the points evenly from 0 to height, e.g. height 10 over 6
                // points gives steps of 2. A table size of 1 divides by zero and a size of 0
                // leaves the table empty.
                xValue += height / (a_maxTableSize - 1);
            }
            // The first point is forced to (0, 0) so the table always starts at the origin, even
            // when a negative exponent would make x^exposant infinite at zero.
            var firstPoint = conversionTable.FirstOrDefault();
            if (firstPoint != null)
            {
                conversionTable[conversionTable.IndexOf(firstPoint)] = new ConversionTableDataPoint(0.0, 0.0);
            }
            // The last x is pinned to height because repeated adding of the step can drift by
            // rounding. The computed y value is kept.
            var lastPoint = conversionTable.LastOrDefault();
            if (lastPoint != null)
            {
                var x = height;
                var yValue = lastPoint.YValue;
                conversionTable[conversionTable.IndexOf(lastPoint)] = new ConversionTableDataPoint(x, yValue);
            }
            return conversionTable;
        }
    }
}

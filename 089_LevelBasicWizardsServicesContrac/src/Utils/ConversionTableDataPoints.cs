/*
 * Stores one x/y value pair for a conversion table; the private setters fix both values once the
 * constructor runs.
 */
namespace LevelBasicWizardsServices.Contracts.Utils
{
    public class ConversionTableDataPoints
    {
        public ConversionTableDataPoints(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public double XValue { get; private set; }

        public double YValue { get; private set; }
    }
}

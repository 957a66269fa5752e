/*
 * Holds a start, an end and an opacity value for a conversion table; all three stay settable after
 * construction.
 */
namespace LevelBasicWizardsServices.Contracts.Utils
{
    public class ConversionTableAnnotation
    {
        public ConversionTableAnnotation(double start, double end, double opacity)
        {
            Start = start;
            End = end;
            Opacity = opacity;
        }

        public double Start { get; set; }

        public double End { get; set; }

        public double Opacity { get; set; }
    }
}

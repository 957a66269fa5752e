/*
 * Formats the X and Y values of a point independently.
 */
namespace Level.ConversionTable
{
    public interface IPointFormatRules
    {
        double FormatX(double xValue);

        double FormatY(double yValue);
    }
}

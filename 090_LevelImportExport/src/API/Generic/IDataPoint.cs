/*
 * A single point with an X value and a Y value, both doubles.
 */
namespace LevelImportExport.API.Generic
{
    public interface IDataPoint
    {
        double XValue { get; set; }

        double YValue { get; set; }
    }
}

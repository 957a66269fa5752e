/*
 * A point whose X and Y values may each be null.
 */
namespace Level.ConversionTable.Model
{
    public interface IDataPoint
    {
        double? XValue { get; set; }

        double? YValue { get; set; }
    }
}

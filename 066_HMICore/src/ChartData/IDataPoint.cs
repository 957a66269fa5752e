/*
 * A single chart point with X and Y doubles and string serialization.
 */
namespace HMI.Core.ChartData
{
    public interface IDataPoint
    {
        double X { get; }

        double Y { get; }

        string Serialize();
    }
}

/*
 * A zoom range given by start and end values on one axis.
 */
namespace HMI.Core.ChartData
{
    public interface IZoomArea
    {
        double Start { get; }

        double End { get; }
    }
}

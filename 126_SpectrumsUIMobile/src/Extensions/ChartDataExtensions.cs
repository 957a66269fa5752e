/*
 * Compares two chart data snapshots for one named series or for one annotation. Both public checks
 * return false when either chart is null or lacks the item, so a true result means the item is
 * present in both and its values match. Points must have the same count and then match pairwise by
 * index on X and Y. Annotations match on Axis, Start and End only.
 */
using HMI.Core.ChartData;
using System.Collections.Generic;
using System.Linq;

namespace Spectrums.UI.Mobile.Extensions;

internal static class ChartDataExtensions
{
    public static bool EqualPoints(this IChartData chartDataA, IChartData chartDataB, string seriesId)
    {
        if (chartDataA == null || chartDataB == null)
        {
            return false;
        }
        if (chartDataA.Series.TryGetValue(seriesId, out var seriesA) && chartDataB.Series.TryGetValue(seriesId, out var seriesB))
        {
            // The casts select the IList overload below; DataPoints that are not an IList would
            // throw InvalidCastException.
            return Equals((IList<IDataPoint>)seriesA.DataPoints, (IList<IDataPoint>)seriesB.DataPoints);
        }
        return false;

    }

    public static bool EqualAnnotation(this IChartData chartDataA, IChartData chartDataB, string annotationId)
    {
        if (chartDataA == null || chartDataB == null)
        {
            return false;
        }
        // Only the first annotation with this id in each chart is compared, so duplicates with the
        // same id are ignored.
        var annotationA = chartDataA.Annotations.FirstOrDefault(a => a.Id == annotationId);
        var annotationB = chartDataB.Annotations.FirstOrDefault(a => a.Id == annotationId);
        if (annotationA != null && annotationB != null)
        {
            return Equals(annotationA, annotationB);
        }
        return false;
    }

    private static bool Equals(IList<IDataPoint> pointsA, IList<IDataPoint> pointsB)
    {
        if (pointsA.Count != pointsB.Count)
        {
            return false;
        }

        // For example, [(1,2),(3,4)] against [(1,2),(3,5)] returns false at index 1.
        for (var i = 0; i < pointsA.Count; i++)
        {
            if (!Equals(pointsA[i], pointsB[i]))
            {
                return false;
            }
        }

        return true;
    }

    private static bool Equals(IDataPoint pointA, IDataPoint pointB)
    {
        return pointA.X == pointB.X && pointA.Y == pointB.Y;
    }

    private static bool Equals(IChartAnnotation annotationA, IChartAnnotation annotationB)
    {
        return annotationA.Axis == annotationB.Axis && annotationA.Start == annotationB.Start && annotationA.End == annotationB.End;
    }
}

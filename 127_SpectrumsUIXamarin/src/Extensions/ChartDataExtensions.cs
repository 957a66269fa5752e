/*
 * Compares two chart data snapshots for one series or one annotation picked by id, giving true
 * only when both sides exist and match by value. Points are compared in order by X and Y, and
 * annotations by axis, start and end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ChartData;

namespace Spectrums.UI.Xamarin.Extensions
{
    internal static class ChartDataExtensions
    {
        public static bool EqualPoints(this IChartData chartDataA,
            IChartData chartDataB,
            string seriesId)
        {
            if (chartDataA is null || chartDataB is null)
            {
                return false;
            }

            // A series missing from either side gives false, so an id absent from both still
            // counts as different.
            return chartDataA.Series.TryGetValue(seriesId, out var seriesA) &&
                   chartDataB.Series.TryGetValue(seriesId, out var seriesB) &&
                   Equals(seriesA.DataPoints, seriesB.DataPoints);
        }

        public static bool EqualAnnotation(this IChartData chartDataA,
            IChartData chartDataB,
            string annotationId)
        {
            if (chartDataA is null || chartDataB is null)
            {
                return false;
            }

            // Only the first annotation with the id is used; later ones sharing it are ignored.
            var annotationA = chartDataA.Annotations.FirstOrDefault(a => a.Id == annotationId);
            var annotationB = chartDataB.Annotations.FirstOrDefault(a => a.Id == annotationId);

            return !(annotationA is null) && !(annotationB is null) &&
                   Equals(annotationA, annotationB);
        }

        private static bool Equals(
            IList<IDataPoint> pointsA,
            IList<IDataPoint> pointsB)
        {
            // Order matters: [(1,2),(3,4)] against [(3,4),(1,2)] gives false, since index 0
            // already differs.
            if (pointsA.Count != pointsB.Count)
            {
                return false;
            }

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
            // Only these three values are compared; the id was already matched by the caller.
            return annotationA.Axis == annotationB.Axis &&
                   annotationA.Start == annotationB.Start &&
                   annotationA.End == annotationB.End;
        }
    }
}

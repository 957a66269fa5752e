using System.Collections.Generic;
using System.Linq;
using HMI.Core.ChartData;

namespace MeasurementValuesPlugin.UI.Mobile.Extensions
{
    /// <summary>
    /// Extension methods for <see cref="IChartData"/> instances.
    /// </summary>
    internal static class ChartDataExtensions
    {
        /// <summary>
        /// Check if a <see cref="IChartSeriesData"/>
        /// instances in two <see cref="IChartData"/> instances are equal.
        /// </summary>
        /// <param name="chartDataA">First chart data.</param>
        /// <param name="chartDataB">Second chart data.</param>
        /// <param name="seriesId">Series id.</param>
        /// <returns>True if both series are equal.</returns>
        public static bool EqualPoints( this IChartData chartDataA, IChartData chartDataB, string seriesId )
        {
            // If either argument is null the result is false, so two null chart data also count as
            // unequal.
            if( chartDataA == null || chartDataB == null )
            {
                return false;
            }

            // A series missing from either side gives false, even when both sides lack it.
            if( !chartDataA.Series.TryGetValue( seriesId, out var pointsA ) )
            {
                return false;
            }

            if( !chartDataB.Series.TryGetValue( seriesId, out var pointsB ) )
            {
                return false;
            }

            // Overload resolution picks the private list overload below, not object.Equals,
            // because the argument types are more specific. The points are compared in order, so
            // the same points in a different order are unequal.
            return Equals( pointsA.DataPoints, pointsB.DataPoints );
        }

        /// <summary>
        /// Check if a <see cref="IChartAnnotation"/>
        /// instances in two <see cref="IChartData"/> instances are equal.
        /// </summary>
        /// <param name="chartDataA">First chart data.</param>
        /// <param name="chartDataB">Second chart data.</param>
        /// <param name="annotationId">Annotation id.</param>
        /// <returns>True if both annotations are equal.</returns>
        public static bool EqualAnnotation( this IChartData chartDataA, IChartData chartDataB, string annotationId )
        {
            if( chartDataA == null || chartDataB == null )
            {
                return false;
            }

            // Only the first annotation with a matching id is compared, and any later duplicates
            // with the same id are ignored.
            var annotationA = chartDataA.Annotations.FirstOrDefault( a => a.Id == annotationId );
            var annotationB = chartDataB.Annotations.FirstOrDefault( a => a.Id == annotationId );
            if( annotationA == null || annotationB == null )
            {
                return false;
            }

            // This binds to the private annotation overload, so only the axis, start and end are
            // compared.
            return Equals( annotationA, annotationB );
        }
        
        private static bool Equals( IList<IDataPoint> pointsA, IList<IDataPoint> pointsB )
        {
            // Lists of different length are unequal without comparing any points, and two empty
            // lists are equal.
            if( pointsA.Count != pointsB.Count )
            {
                return false;
            }

            for( var i = 0; i < pointsA.Count; i++ )
            {
                if( !Equals( pointsA[ i ], pointsB[ i ] ) )
                {
                    return false;
                }
            }

            return true;
        }

        private static bool Equals( IDataPoint pointA, IDataPoint pointB )
        {
            // Exact equality with no tolerance, so any tiny difference in X or Y makes the points
            // unequal.
            return pointA.X == pointB.X && pointA.Y == pointB.Y;
        }

        

        /// <summary>
        /// Other annotation members, including Id, take no part in the comparison.
        /// </summary>
        private static bool Equals( IChartAnnotation annotationA, IChartAnnotation annotationB )
        {
            return annotationA.Axis == annotationB.Axis
                   && annotationA.Start == annotationB.Start
                   && annotationA.End == annotationB.End;
        }
    }
}

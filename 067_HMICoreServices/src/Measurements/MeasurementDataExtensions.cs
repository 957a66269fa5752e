/*
 * Reorders measurement data so that it follows a caller-supplied sequence of categories.
 */
using System.Collections.Generic;
using System.Linq;

namespace HMI.Core.Services.Measurements
{
    public static class MeasurementDataExtensions
    {
        public static IEnumerable<MeasurementData> OrderByCategory(this IEnumerable<MeasurementData> original, IEnumerable<MeasurementCategory> categoriesOrder, bool appendIgnoredCategories = false)
        {
            // With no order given, Union returns the original items lazily, with duplicates
            // removed and the original order kept.
            if(categoriesOrder == null)
                return Enumerable.Empty<MeasurementData>().Union<MeasurementData>(original);

            var orderedMeasurements = new List<MeasurementData>();
            // Categories are scanned in the given order, so a category listed twice adds its items
            // twice. Items in unlisted categories are dropped unless appended below.
            categoriesOrder.ToList().ForEach(category =>
            {
                orderedMeasurements.AddRange(original.Where(values => values.Category == category));
            });

            // For example, items A(cat2), B(cat1), C(cat3) with order [1,2] give [B, A], or [B, A,
            // C] with appending on.
            if(appendIgnoredCategories)
                orderedMeasurements.AddRange(original.Except(orderedMeasurements));

            return orderedMeasurements;
        }
    }
}

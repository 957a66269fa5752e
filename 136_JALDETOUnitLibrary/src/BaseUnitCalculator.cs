/*
 * Chooses the unit through which a value travels from a source unit to a destination unit. The
 * targets of the source's outgoing conversions are matched against the origins of the
 * destination's incoming conversions. A unit with no conversions on its side counts as its own
 * only candidate. If the destination is itself a source target, it is returned at once. Otherwise
 * the shared candidates are narrowed to one, and a candidate reached by an exact conversion from
 * the source is preferred.
 */
using System.Collections.Generic;
using System.Linq;
using JALDETO.UnitLibrary.Model;

namespace JALDETO.UnitLibrary
{
    public class BaseUnitCalculator : IBaseUnitCalculator
    {
        public string GetCommonBaseUnit(IUnitDefinition sourceUnit, IUnitDefinition destinationUnit)
        {
            var sourceIntersectUnits = sourceUnit.UnitConversionsTo.Select(m => m.TargetUnitId).ToList();
            if (sourceIntersectUnits.Count == 0)
            {
                sourceIntersectUnits.Add(sourceUnit.Id);
            }

            // Direct case: if the source converts to B and the destination is B, B is returned
            // without looking at the destination's conversions.
            if (sourceIntersectUnits.Contains(destinationUnit.Id))
            {
                return destinationUnit.Id;
            }

            var destinationIntersectUnits = destinationUnit.UnitConversionsFrom.Select(m => m.InitialUnitId).ToList();
            if (destinationIntersectUnits.Count == 0)
            {
                destinationIntersectUnits.Add(destinationUnit.Id);
            }

            var intersectsUnits = sourceIntersectUnits.Intersect(destinationIntersectUnits).ToList();
            if(intersectsUnits.Count == 0)
            {
                // Thrown when the two candidate lists share nothing, for example A converts only
                // to B and C converts only from D.
                throw new UnitConversionException("Root units does not match");
            }

            var bestBaseUnit = GetBestRootUnit(intersectsUnits, sourceUnit);
            return bestBaseUnit;
        }

        private static string GetBestRootUnit(List<string> intersectsUnits, IUnitDefinition sourceUnit)
        {
            string bestBaseUnit; 
            if(intersectsUnits.Count == 1)
            {
                bestBaseUnit = intersectsUnits.First();
            }
            else
            {
                // With several shared units, the first one the source reaches by an exact
                // conversion wins. If none is exact, the list's first entry is used.
                foreach (var intersectsUnit in intersectsUnits)
                {
                    var conversion = sourceUnit.UnitConversionsTo.FirstOrDefault(m => m.TargetUnitId == intersectsUnit);
                    if (conversion.ConversionInfo.IsExact)
                    {
                        bestBaseUnit = intersectsUnit; 
                        return bestBaseUnit;
                    }
                }    
                bestBaseUnit  = intersectsUnits.First(); 
            }

            return bestBaseUnit;
        }
    }
}

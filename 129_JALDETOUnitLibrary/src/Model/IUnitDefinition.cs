/*
 * A unit with naming, dimension, kinds of quantity, per-bus unit codes, and lists of linear
 * conversions to and from other units.
 */
using System.Collections.Generic;

namespace JALDETO.UnitLibrary.Model
{
  public interface IUnitDefinition
  {
    /// <summary>
    /// Paired lookups keyed by a kind of quantity id plus the target or initial unit id, returning
    /// the matching To or From conversion type.
    /// </summary>
    ILinearUnitConversionTo GetLinearUnitConversionTo(string kindOfQuantityId, string targetUnitId);

    ILinearUnitConversionFrom GetLinearUnitConversionFrom(string kindOfQuantityId, string initialUnitId);

    string Id { get; set; }

    string Name { get; set; }

    string Symbol { get; set; }

    string Remark { get; set; }

    string UnitSystem { get; set; }

    bool IsUserDefined { get; set; }

    IDimension Dimension { get; set; }

    IList<string> KindOfQuantityIds { get; }

    IList<ILinearUnitConversionFrom> UnitConversionsFrom { get; }

    IList<ILinearUnitConversionTo> UnitConversionsTo { get; }

    IList<IUnitCodeInfo> UnitCodes { get; }
  }
}

/*
 * Immutable description of one custom conversion, tied to a unit id, to the kinds of quantity it
 * applies to, and to its CustomConversionInfoData terms.
 */
using JALDETO.UnitLibrary.Model;
using System.Collections.Generic;

namespace JALDETO.UnitLibrary
{
  public class CustomUnitConversion
  {
    public CustomUnitConversion(string id, string conversionForUnitId, List<IKindOfQuantity> kindOfQuantityConversion, CustomConversionInfoData customConversionInfoData)
    {
      Id = id;
      ConversionForUnitId = conversionForUnitId;
      // Stores the caller's list reference, so later changes to that list show through this
      // property.
      KindOfQuantityConversion = kindOfQuantityConversion;
      CustomConversionInfoData = customConversionInfoData;
    }

    public string Id { get; }
    public string ConversionForUnitId { get; }
    public List<IKindOfQuantity> KindOfQuantityConversion { get; }
    public CustomConversionInfoData CustomConversionInfoData { get; }
  }
}

/*
 * Input to IUnitConverter.AddCustomUnitDefinition: a user-defined unit's id, name and symbol, its
 * kinds of quantity, its bus unit codes, and separate lists of conversions from it and to it.
 */
using JALDETO.UnitLibrary.Model;
using System.Collections.Generic;

namespace JALDETO.UnitLibrary
{
  public sealed class CustomUnitDefinition
  {
    public CustomUnitDefinition(string id, string name, string symbol, List<IKindOfQuantity> kindOfQuantities, List<CustomUnitCodeInfo> unitCodeInfo,
      List<CustomUnitConversion> customUnitConversionFrom,
      List<CustomUnitConversion> customUnitConversionTo)
    {
      Id = id;
      Name = name;
      Symbol = symbol;
      // All four lists are kept by reference, with no copying and no null checks.
      KindOfQuantities = kindOfQuantities;
      UnitCodeInfo = unitCodeInfo;
      CustomUnitConversionFrom = customUnitConversionFrom;
      CustomUnitConversionTo = customUnitConversionTo;
    }

    public string Id { get; }
    public string Name { get; }
    public string Symbol { get; }
    public List<IKindOfQuantity> KindOfQuantities { get; }
    public List<CustomUnitCodeInfo> UnitCodeInfo { get; }
    public List<CustomUnitConversion> CustomUnitConversionFrom { get; }
    public List<CustomUnitConversion> CustomUnitConversionTo { get; }
  }
}

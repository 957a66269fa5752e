/*
 * Bus-specific unit code for a custom unit, with optional sub-codes; the shorter constructors
 * chain to the list constructor with an empty list or a one-element list.
 */
using System.Collections.Generic;

namespace JALDETO.UnitLibrary
{
  public class CustomUnitCodeInfo
  {
    public CustomUnitCodeInfo(string id, UnitBusType type, int unitCode)
     : this(id, type, unitCode, new List<int>()) { }

    public CustomUnitCodeInfo(string id, UnitBusType type, int unitCode, int subCode)
   : this(id, type, unitCode, new List<int>() { subCode }) { }

    public List<int> SubCodes { get; } = new List<int>();

    public CustomUnitCodeInfo(string id, UnitBusType type, int unitCode, List<int> subCodes)
    {
      Id = id;
      Type = type;
      UnitCode = unitCode;
      // Replaces the initializer's list with the caller's own reference, so that list is shared,
      // and a null argument leaves SubCodes null.
      SubCodes = subCodes;
    }

    public string Id { get; }
    public UnitBusType Type { get; }
    public int UnitCode { get; }
  }

}

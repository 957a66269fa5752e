/*
 * Selects which of a unit's conversion lists UpdateUnitConversionsInfo changes: the from list or
 * the to list.
 */
namespace JALDETO.UnitLibrary.Shared
{
  public enum UpdateConversionType
  {
    UnitConversionFrom,
    UnitConversionTo
  }
}

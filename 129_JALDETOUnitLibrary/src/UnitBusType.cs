/*
 * Bus type that selects which set of unit codes the lookups and conversions use.
 */
namespace JALDETO.UnitLibrary
{
  public enum UnitBusType
  {
    Hart,
    Profibus,
    FoundationFieldbus,

    Standard,
  }
}

/*
 * Declares finding a base unit shared by two unit definitions.
 */
using JALDETO.UnitLibrary.Model;

namespace JALDETO.UnitLibrary
{
  public interface IBaseUnitCalculator
  {
    string GetCommonBaseUnit(IUnitDefinition sourceUnit, IUnitDefinition destinationUnit);
  }
}

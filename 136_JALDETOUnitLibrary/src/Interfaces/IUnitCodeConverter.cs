/*
 * Declares mapping one unit code between bus types, possibly yielding several codes.
 */
using System.Collections.Generic;
using JALDETO.UnitLibrary.Model;

namespace JALDETO.UnitLibrary.Interfaces
{
  public interface IUnitCodeConverter
  {
    List<UnitCodeInfoParameter> ConvertUnitCode(UnitCodeInfoParameter unitCode, BusType sourceBusType, BusType destinationBusType);
  }
}

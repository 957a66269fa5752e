/*
 * A unit's code on one bus type, with the code and sub-codes held as strings.
 */
using System.Collections.Generic;

namespace JALDETO.UnitLibrary.Model
{
  public interface IUnitCodeInfo
  {
    string Id { get; set; }

    string Code { get; set; }

    IList<string> SubCodes { get; }

    UnitBusType Type { get; }
  }

}

/*
 * A kind of quantity that names its base and common base units and lists its units' ids.
 */
using System.Collections.Generic;

namespace JALDETO.UnitLibrary.Model
{
  public interface IKindOfQuantity
  {
    string Id { get; set; }

    string BaseUnitId { get; set; }

    string CommonBaseUnitId { get; set; }

    IList<string> UnitIds { get; }
  }
}

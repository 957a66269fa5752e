/*
 * A unit's dimension: dimensionless and SI-base flags held as strings, a remark, and its factors.
 */
using System.Collections.Generic;

namespace JALDETO.UnitLibrary.Model
{
  public interface IDimension
  {
    string IsDemensionLess { get; set; }

    string IsSiBase { get; set; }

    string Remark { get; set; }

    IList<IFactor> Factors { get; }
  }
}

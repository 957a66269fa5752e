/*
 * An entry of IUnitDefinition.UnitConversionsTo: the target unit id, the kinds of quantity it
 * applies to, and the conversion terms.
 */
using System.Collections.Generic;

namespace JALDETO.UnitLibrary.Model
{
  public interface ILinearUnitConversionTo
  {
    string TargetUnitId { get; set; }

    string Id { get; set; }

    List<IKindOfQuantity> KindOfQuantityConversion { get; }

    IConversionInfo ConversionInfo { get; }
  }

}

/*
 * An entry of IUnitDefinition.UnitConversionsFrom: the initial unit id, the kinds of quantity it
 * applies to, and the conversion terms.
 */
using System.Collections.Generic;

namespace JALDETO.UnitLibrary.Model { 
public interface ILinearUnitConversionFrom
{
  string InitialUnitId { get; set; }

  string Id { get; set; }

  IList<IKindOfQuantity> KindOfQuantityConversion { get; }

  IConversionInfo ConversionInfo { get; }
}

}

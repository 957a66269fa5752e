/*
 * Declares an in-memory store of unit definitions and kinds of quantity. It is filled from a
 * loaded model and then queried by unit id, bus unit code or unit class. It also accepts
 * user-defined units, rewrites conversion factors and changes the base unit of a kind of quantity
 * in place.
 */
using System.Collections.Generic;
using JALDETO.UnitLibrary.Model;
using JALDETO.UnitLibrary.Shared;

namespace JALDETO.UnitLibrary.Interfaces
{
  public interface IUnitDefinitionStorage
  {
    void Load(UnitDefinitions unitDefinitions);

    IUnitDefinition FindByUnitCode(UnitCodeInfoParameter unitCode, BusType busType);

    List<UnitCodeInfoParameter> ConvertUnitCode(UnitCodeInfoParameter sourceUnitCode, BusType sourceBusType, BusType destinationBusType);

    void UpdateUnitConversionData(string unitId, string unitConversionId, CustomConversionInfoData conversionData, UpdateConversionType updateConversionType);

    void AddCustomUnitDefinition(CustomUnitDefinition customUnitDefinition);

    IUnitDefinition FindByUnitId(string unitId);

    List<IUnitDefinition> FindByUnitClass(string unitClassCode, BusType busType);

    List<IUnitDefinition> GetAllUserDefined();

    KindOfQuantity FindKindOfQuantityById(string id);

    void UpdateBaseUnitForKindOfQuantity(string kinfOfQuantityId, string baseUnitId);

    List<KindOfQuantity> GetAllKindOfQuantities();
  }
}

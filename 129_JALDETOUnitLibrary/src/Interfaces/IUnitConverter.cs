using System.Collections.Generic;
using JALDETO.UnitLibrary.Model;
using JALDETO.UnitLibrary.Shared;

namespace JALDETO.UnitLibrary.Interfaces
{
  /// <summary>
  /// Contract for converting values between units and for reading and extending the unit catalogue,
  /// including user-defined units.
  /// </summary>
  public interface IUnitConverter
  {
    /// <summary>
    ///  Converts a value from the SI-Unit to the target unit
    /// </summary>
    /// <param name="value">the value to convert</param>
    /// <param name="destinationUnitCode">the target unit</param>
    /// <param name="busType">the bus type</param>
    /// <returns>the converted value</returns>
    ConversionResult ConvertFromSIBaseUnit(double value, UnitCodeInfoParameter destinationUnitCode, UnitBusType busType);

    /// <summary>
    ///  Converts a value to the SI-Unit from the source unit
    /// </summary>
    /// <param name="value">the value to convert</param>
    /// <param name="sourceUnitCode">the initial unit</param>
    /// <param name="busType">the bus type</param>
    /// <returns>the converted value</returns>
    ConversionResult ConvertToSIBaseUnit(double value, UnitCodeInfoParameter sourceUnitCode, UnitBusType busType);

    /// <summary>
    /// Converts a value from the source unit to the destination unit
    /// </summary>
    /// <param name="value">the value to convert</param>
    /// <param name="sourceUnitCode">the initial unit</param>
    /// <param name="destinationUnitCode">the target unit </param>
    /// <param name="busType">the bus type</param>
    /// <returns>the converted value</returns>
    ConversionResult Convert(double value, UnitCodeInfoParameter sourceUnitCode, UnitCodeInfoParameter destinationUnitCode, UnitBusType busType);

    /// <summary>
    /// Retrieves the <see cref="IUnitDefinition">unit defintion</see> given the unit code information and bus type
    /// </summary>
    /// <param name="unitCode">the unit code info</param>
    /// <param name="busType">type of bus, it can be <see cref="UnitBusType.Hart">hart</see>, <see cref="UnitBusType.FoundationFieldbus">fundation fieldbus</see>
    /// or <see cref="UnitBusType.Profibus">profibus</see> </param>
    /// <returns>the uint defintion</returns>
    IUnitDefinition GetUnitInformationByUnitcode(UnitCodeInfoParameter unitCode, UnitBusType busType);
    /// <summary>
    /// Non-throwing form of the lookup above; false means the out value should not be used.
    /// </summary>
    bool TryGetUnitInformationByUnitcode(UnitCodeInfoParameter unitCode, UnitBusType busType, out IUnitDefinition unitDefinition);

    /// <summary>
    /// Gets the kind of quantity by kind iod
    /// </summary>
    /// <param name="id">kind of qunantity id</param>
    /// <returns>The kid of quantity</returns>
    IKindOfQuantity GetKindOfQuantityById(string id);

    /// <summary>
    /// The all kind of quantities
    /// </summary>
    /// <returns>the quantities definition</returns>
    List<IKindOfQuantity> GetAllKindOfQuantities();

    /// <summary>
    /// Converts a value from the source unit to the destination unit
    /// </summary>
    /// <param name="value">the value to convert</param>
    /// <param name="sourceUnit">the initial unit</param>
    /// <param name="destinationUnit">the target unit </param>
    /// <param name="busType">the bus type</param>
    /// <returns>the converted value</returns>
    ConversionResult Convert(double value, IUnitDefinition sourceUnit, IUnitDefinition destinationUnit, UnitBusType busType);

    /// <summary>
    /// Gets a unit defintion for the unit id
    /// </summary>
    /// <param name="unitId">the unit id</param>
    /// <returns>the unit definition</returns>
    IUnitDefinition GetUnitInformationById(string unitId);

    /// <summary>
    /// Adds a custom unit defintion
    /// </summary>
    /// <param name="customUnitDefinition">the uint definition</param> 
    void AddCustomUnitDefinition(CustomUnitDefinition customUnitDefinition);

    /// <summary>
    /// Updates the unit conversions info
    /// </summary>
    /// <param name="unitId">the Id unit</param>
    /// <param name="unitConversionId">the Id unit conversion</param>
    /// <param name="conversionData">the new conversion data</param>
    /// <param name="updateConversionType">the type of conversion that should be updated; it could be for the destination unit or for the source unit</param>
    void UpdateUnitConversionsInfo(string unitId, string unitConversionId, CustomConversionInfoData conversionData, UpdateConversionType updateConversionType);

    /// <summary>
    /// Gets the unit defintions based on the unit class
    /// </summary>
    /// <param name="unitClass">the unit class</param>
    /// <param name="busType">the bus type</param>
    /// <returns>the definitions</returns>
    List<IUnitDefinition> GetUnitInformationByUnitClass(uint unitClass, UnitBusType busType);

    /// <summary>
    /// Gets the user defined units
    /// </summary>
    /// <returns>the user defined definitions</returns>
    List<IUnitDefinition> GetUserDefinedUnits();

    /// <summary>
    /// Updates the base unit id for kind of quantity.
    /// </summary>
    /// <param name="kinfOfQuantityId">the kind of quantity id</param>
    /// <param name="baseUnitId">the based unit Id</param>
    void UpdateBaseUnitForKindOfQuantity(string kinfOfQuantityId, string baseUnitId);
  }
}

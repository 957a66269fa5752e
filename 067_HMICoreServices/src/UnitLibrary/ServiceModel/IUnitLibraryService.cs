using System.Collections.Generic;
using JALDETO.UnitLibrary.Interfaces;

namespace HMI.Core.Services.UnitLibrary.ServiceModel
{
    /// <summary>
    /// Unit lookup and conversion; unit ids are plain ints that may be predefined, generic or
    /// custom units.
    /// </summary>
    public interface IUnitLibraryService : IService
    {
        /// <summary>
        /// Argument to retrieve the unit converter.
        /// For internal use only.
        /// </summary>
        IUnitConverter UnitConverter { get; }

        /// <summary>
        /// This function converts unit numbers to unit texts.
        /// </summary>
        /// <param name="id">Id of the Unit</param>
        /// <returns>unit translated into text</returns>
        UnitModel GetUnitModel(int id);

        /// <summary>
        /// Convert from device's base unit to given unit
        /// </summary>
        double ConvertFromBaseDeviceUnit(double value, int toUnit);

        /// <summary>
        /// Convert from given unit to device's base unit
        /// </summary>
        double ConvertToBaseDeviceUnit(double value, int fromUnit);

        /// <summary>
        /// This function converts unit numbers to unit texts.
        /// Contrary to the function just above, this one fetches more than one element
        /// </summary>
        /// <param name="ids">Ids of the Units</param>
        /// <returns>unit translated into text</returns>
        IEnumerable<UnitModel> GetUnitsModel(IEnumerable<int> ids);

        /// <summary>
        /// Converts from a given unit to another given unit
        /// Units need to be of the same kind (i.e. 'Distance', 'Velocity'...)
        /// </summary>
        /// <param name="value">Value to be converted</param>
        /// <param name="fromUnit">The unit of the given value. Can be predefined, generic or custom unit</param>
        /// <param name="toUnit">The unit of the converted value. Can be predefined, generic or custom unit</param>
        /// <returns>The converted value</returns>
        double Convert(double value, int fromUnit, int toUnit);
        /// <summary>
        /// Null when no decimal count is known for the unit, so callers need a fallback for display
        /// precision.
        /// </summary>
        int? GetDecimalCount(int unitid);
    }
}

using JALDETO.UnitLibrary;
using System.Collections.Generic;
using System.IO;
using HMI.Core.Services.UnitLibrary.Contract;

namespace HMI.Core.Services.UnitLibrary.Contract
{
    /// <summary>
    /// Supplies the unit bus type, model stream and custom units the unit library is built from.
    /// </summary>
    public interface IUnitLibraryServiceContract : IServiceHmiContract, ICriticalDependencies
    { 
        /// <summary>
        /// Unit Bus Type to be used by Unit Library
        /// </summary>
        UnitBusType UnitBusType { get; }

        /// <summary>
        /// Custom unit model stream to be used by Unit Library
        /// </summary>
        Stream UnitModelStream { get; }

        /// <summary>
        /// Converts input unit into unit stem and exponent
        /// </summary>
        /// <param name="inputUnit">Input unit to be decoded</param>
        /// <returns>stem, exponent</returns>
        (int stem, int exponent) DecodeUnit(int inputUnit);

        /// <summary>
        /// Gets the decimal count from unit library
        /// </summary>
        /// <param name="unitId">Unit id</param>
        int? GetDecimalCount(int unitId);

        /// <summary>
        /// Gets the dictionary of custom units from unit library
        /// </summary>
        IEnumerable<CustomUnit> CustomUnits { get; }
    }
}

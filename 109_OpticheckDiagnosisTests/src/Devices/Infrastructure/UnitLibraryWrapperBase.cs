/*
 * Wraps a unit converter built from a unit model that is embedded as a manifest resource and
 * chosen by file-name suffix. The bus type is fixed at construction and applies to every symbol
 * lookup and conversion. Decimal counts come from unitToDecimal, a dictionary that starts empty
 * and that derived wrappers can fill. CreateUnitLibraryWrapper maps a library type to one of the
 * two concrete wrappers.
 */
using JALDETO.UnitLibrary;
using JALDETO.UnitLibrary.Interfaces;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC020.UnitLibrary;
using OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.UnitLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    public abstract class UnitLibraryWrapperBase
    {
        private UnitBusType unitBusType;
        /// <summary>
        /// Maps a unit id to a decimal count. GetDecimalCount returns null for any id that is
        /// missing here.
        /// </summary>
        protected Dictionary<int, int> unitToDecimal = new Dictionary<int, int>();
        
        private Stream unitModelStream;
        private IUnitConverter unitConverter;
        
        protected UnitLibraryWrapperBase(string unitModelFileName, UnitBusType unitBusType)
        {
            this.unitBusType = unitBusType;

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Takes the first manifest resource whose name ends with the given file name, ignoring
            // case. If none matches, null is passed to GetManifestResourceStream, which then
            // throws ArgumentNullException.
            var resourceMatchingFileModelName = assembly.GetManifestResourceNames().FirstOrDefault(x => x.EndsWith(unitModelFileName, StringComparison.OrdinalIgnoreCase));

            unitModelStream = assembly.GetManifestResourceStream(resourceMatchingFileModelName);
            unitConverter = new UnitConverter(unitModelStream, true);
        }

        public string GetSymbolByUnitCode(int unitCode)
        {
            return unitConverter.GetUnitInformationByUnitcode(new UnitCodeInfoParameter(unitCode), unitBusType).Symbol; 
        }
        
        /// <summary>
        /// The base version knows no names and returns an empty string for every id.
        /// </summary>
        public virtual string UnitIdToUnitName(int unitId)
        {
            return "";
        }

        /// <summary>
        /// Each unit code goes through DecodeUnit, which returns (0, code). UnitCodeInfoParameter
        /// is therefore built as (code, 0). For example, fromUnit 12 becomes (12, 0).
        /// </summary>
        public double Convert(double value, int fromUnit, int toUnit)
        {
            try
            {
                return unitConverter.Convert(value, 
                                             new UnitCodeInfoParameter(DecodeUnit(fromUnit).Item2, DecodeUnit(fromUnit).Item1), 
                                             new UnitCodeInfoParameter(DecodeUnit(toUnit).Item2, DecodeUnit(toUnit).Item1), unitBusType).Result;
            }
            catch (Exception e)
            {
                // Only the message is kept. Callers receive a plain Exception, not the original
                // exception type or stack trace.
                throw new Exception(e.Message);
            }
        }

        public int? GetDecimalCount(int unitId)
        {
            if (unitToDecimal.TryGetValue(unitId, out var value))
                return value;
            else
                return null;
        }

        private (int, int) DecodeUnit(int inputUnit)
        {
            return (0, inputUnit);
        }

        public static UnitLibraryWrapperBase CreateUnitLibraryWrapper(UnitLibraryType unitLibraryType)
        {
            switch (unitLibraryType)
            {
                case UnitLibraryType.GALRADEX:
                    return new GalradexUnitLibraryWrapper();
                case UnitLibraryType.MFC020:
                    return new Mfc020UnitLibraryWrapper();
                default:
                    // Only GALRADEX and MFC020 are supported; any other type throws.
                    throw new NotImplementedException($"There is no such type. [{unitLibraryType}].");
            }
        }
    }
}

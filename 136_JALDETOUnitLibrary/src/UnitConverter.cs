/*
 * Converts numeric values between units described by a loaded unit model, and exposes lookups and
 * edits of that model. Every constructor loads the model into an IUnitDefinitionStorage, so later
 * calls work against that storage. A conversion resolves both units and checks that their kinds of
 * quantity agree. It then asks IBaseUnitCalculator for a common base unit and applies the source's
 * linear conversion to that base and the destination's conversion from it, each through
 * IUnitCalculator. The allowInExact flag governs use of conversions marked not exact. The lookup
 * methods catch every exception and return null, false or an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using JALDETO.UnitLibrary.Interfaces;
using JALDETO.UnitLibrary.Model;
using JALDETO.UnitLibrary.Shared;

namespace JALDETO.UnitLibrary
{
    public sealed class UnitConverter : IUnitConverter
    {
        /// <summary>
        /// Name of the model file that the parameterless constructor looks for beside the executing
        /// assembly.
        /// </summary>
        private const string UNIT_DEFINITIONS_FILE_NAME = "UnitDefinitions.dat";
        private readonly IUnitDefinitionStorage unitDefinitionStorage;
        private readonly IUnitCalculator unitCalculator;
        private readonly IBaseUnitCalculator baseUnitCalculator;
        /// <summary>
        /// When false, any conversion step marked not exact throws. When true, such steps are used,
        /// and units sharing no kind of quantity may still convert when a step through their common
        /// base is inexact.
        /// </summary>
        private readonly bool allowInExact;

        /// <summary>
        /// The model is loaded and stored immediately, so exceptions from the loader or the storage
        /// surface from this constructor.
        /// </summary>
        public UnitConverter(string pathToUnitModel, IUnitDefinitionStorage unitDefinitionStorage, IUnitCalculator unitCalculator, IUnitModelLoader unitModelLoader, IBaseUnitCalculator baseUnitCalculator, bool allowInExactConversion = false)
        {
            this.unitDefinitionStorage = unitDefinitionStorage;
            this.unitCalculator = unitCalculator;
            this.baseUnitCalculator = baseUnitCalculator;
            allowInExact = allowInExactConversion;
            var unitDefinitions = unitModelLoader.LoadUnitModel(pathToUnitModel);
            unitDefinitionStorage.Load(unitDefinitions);
        }

        /// <summary>
        /// Same as the path-based constructor, but reads the model from an already open stream.
        /// </summary>
        public UnitConverter(Stream unitModelStream, IUnitDefinitionStorage unitDefinitionStorage, IUnitCalculator unitCalculator, IUnitModelLoader unitModelLoader, IBaseUnitCalculator baseUnitCalculator, bool allowInExactConversion = false )
        {
            this.unitDefinitionStorage = unitDefinitionStorage;
            this.unitCalculator = unitCalculator;
            this.baseUnitCalculator = baseUnitCalculator;
            allowInExact = allowInExactConversion;
            var unitDefinitions = unitModelLoader.LoadUnitModel(unitModelStream);
            unitDefinitionStorage.Load(unitDefinitions);
        }

        /// <summary>
        /// Convenience overloads that wire in the default storage, calculator, loader and base-unit
        /// calculator.
        /// </summary>
        public UnitConverter(string pathToUnitModel, bool allowInExactConversion = false)
            : this(pathToUnitModel, 
                  new UnitDefinitionStorage(), 
                  new UnitCalculator(),
                  new UnitModelLoader(),
                  new BaseUnitCalculator(),
                  allowInExactConversion)
        {
        }

        public UnitConverter(Stream unitModelStream, bool allowInExactConversion = false)
            : this(unitModelStream,
                  new UnitDefinitionStorage(),
                  new UnitCalculator(),
                  new UnitModelLoader(),
                  new BaseUnitCalculator(),
                  allowInExactConversion)
        {
        }

        public UnitConverter(bool allowInExactConversion = false)
        {
            // Resolves the model file against the executing assembly's own directory rather than
            // the working directory. For example, an assembly in a bin folder loads
            // bin/UnitDefinitions.dat.
            var assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var pathToUnitModel = Path.Combine(assemblyPath, UNIT_DEFINITIONS_FILE_NAME); // do not touch this, unless your really know what you are doing!!!

            unitDefinitionStorage = new UnitDefinitionStorage();
            unitCalculator = new UnitCalculator();
            baseUnitCalculator = new BaseUnitCalculator();
            allowInExact = allowInExactConversion;
            var unitModelLoader = new UnitModelLoader();
            var unitDefinitions = unitModelLoader.LoadUnitModel(pathToUnitModel);
            unitDefinitionStorage.Load(unitDefinitions);
        }

        public IUnitDefinition GetUnitInformationByUnitcode(UnitCodeInfoParameter unitCode, UnitBusType busType)
        {
            try
            {
                // The bus type is cast between enums by numeric value, so UnitBusType and BusType
                // must keep matching numbers; any exception from storage yields null.
                return unitDefinitionStorage.FindByUnitCode(unitCode, (BusType)busType);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<IUnitDefinition> GetUserDefinedUnits()
        {
            try
            {
                return unitDefinitionStorage.GetAllUserDefined();
            }
            catch (Exception)
            {
                return new List<IUnitDefinition>();
            }
        }

        public List<IUnitDefinition> GetUnitInformationByUnitClass(uint unitClass, UnitBusType busType)
        {
            try
            {
                // Unit classes are looked up by their decimal text, so class 7 is searched as "7".
                return unitDefinitionStorage.FindByUnitClass(unitClass.ToString(), (BusType)busType);
            }
            catch (Exception)
            {
                return new List<IUnitDefinition>();
            }
        }

        public bool TryGetUnitInformationByUnitcode(UnitCodeInfoParameter unitCode, UnitBusType busType, out IUnitDefinition unitDefinition)
        {
            // Cleared first so the out value is null on every false return, whether storage found
            // nothing or threw.
            unitDefinition = null;

            try
            {
                var foundDefinition = unitDefinitionStorage.FindByUnitCode(unitCode, (BusType)busType);
                if (foundDefinition != null)
                {
                    unitDefinition = foundDefinition;
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public IUnitDefinition GetUnitInformationById(string unitId)
        {
            try
            {
                return unitDefinitionStorage.FindByUnitId(unitId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void UpdateUnitConversionsInfo(string unitId, string unitConversionId,
            CustomConversionInfoData conversionData, UpdateConversionType updateConversionType)
        {
            // The update and add methods pass straight to storage without catching, so their
            // exceptions reach the caller.
            unitDefinitionStorage.UpdateUnitConversionData(unitId, unitConversionId, conversionData,
                updateConversionType);
        }

        public void UpdateBaseUnitForKindOfQuantity(string kinfOfQuantityId, string baseUnitId)
        {
            unitDefinitionStorage.UpdateBaseUnitForKindOfQuantity(kinfOfQuantityId, baseUnitId);
        }

        public void AddCustomUnitDefinition(CustomUnitDefinition customUnitDefinition)
        {
            unitDefinitionStorage.AddCustomUnitDefinition(customUnitDefinition);
        }

        /// <summary>
        /// Converts to the SI base unit of the source's kind of quantity rather than to a base
        /// shared with another unit. The result's UnitInfo uses -1 for both codes and the SI unit's
        /// symbol and name.
        /// </summary>
        public ConversionResult ConvertToSIBaseUnit(double value, UnitCodeInfoParameter sourceUnitCode, UnitBusType busType)
        {
            var sourceUnit = unitDefinitionStorage.FindByUnitCode(sourceUnitCode, (BusType)busType);
            if (sourceUnit == null)
            {
                throw new ArgumentException($"Could not find source unit with Unicode: '{sourceUnitCode.UnitCode}'");
            }
            var siBaseUnit = GetSIBaseUnitOfUnit(sourceUnit);
            if (siBaseUnit == null)
                throw new ArgumentException($"Could not find SI base unit");
            // Using the SI unit's id as the base means the value comes back unchanged when the
            // source already is that unit.
            var unitConverted = ConvertToBaseUnit(value, sourceUnit, siBaseUnit.Id, sourceUnitCode.KindOfQuantityId);
            return new ConversionResult(unitConverted,
                new UnitInfo(-1, -1, siBaseUnit.Symbol, siBaseUnit.Name));
            }

        /// <summary>
        /// Inverse of ConvertToSIBaseUnit: the value is taken to be in the SI base unit, and the
        /// destination's conversion from it is applied. The result carries the destination's symbol
        /// and name.
        /// </summary>
        public ConversionResult ConvertFromSIBaseUnit(double value, UnitCodeInfoParameter destinationUnitCode, UnitBusType busType)
        {
            var destinationUnit = unitDefinitionStorage.FindByUnitCode(destinationUnitCode, (BusType)busType);
            if (destinationUnit == null)
            {
                throw new ArgumentException($"Could not find source unit with Unicode: '{destinationUnitCode.UnitCode}'");
            }
            var siBaseUnit = GetSIBaseUnitOfUnit(destinationUnit);
            if (siBaseUnit == null)
                throw new ArgumentException($"Could not find SI base unit");
            var unitConverted = ConvertFromBaseUnit(value, destinationUnit, siBaseUnit.Id, destinationUnitCode.KindOfQuantityId);
            return new ConversionResult(unitConverted,
                new UnitInfo(-1, -1, destinationUnit.Symbol, destinationUnit.Name));

        }

        /// <summary>
        /// Walks the unit's kinds of quantity in order. Returns the first base unit that exists in
        /// storage and whose unit system is "SI" ignoring case, or null when none qualifies.
        /// </summary>
        private IUnitDefinition GetSIBaseUnitOfUnit(IUnitDefinition sourceUnit)
        {
            foreach (var kindOfQuantitiesId in sourceUnit.KindOfQuantityIds)
            {
                var kindOfQuantity = unitDefinitionStorage.FindKindOfQuantityById(kindOfQuantitiesId);
                if (!string.IsNullOrEmpty(kindOfQuantity.BaseUnitId))
                {
                    var siBaseUnit = unitDefinitionStorage.FindByUnitId(kindOfQuantity.BaseUnitId);
                    if (siBaseUnit == null)
                        continue;
                    if (String.Compare(siBaseUnit.UnitSystem, "SI", StringComparison.CurrentCultureIgnoreCase) == 0)
                    {
                        return siBaseUnit; 
                    }
                }
            }
            return null; 
        }

        public ConversionResult Convert(double value, UnitCodeInfoParameter sourceUnitCode, UnitCodeInfoParameter destinationUnitCode, UnitBusType busType)
        {
            var sourceUnit = unitDefinitionStorage.FindByUnitCode(sourceUnitCode, (BusType)busType);
            var destinationUnit = unitDefinitionStorage.FindByUnitCode(destinationUnitCode, (BusType)busType);
            // Both units are resolved with the same bus type, and the supplied codes keep their
            // kind-of-quantity ids for the checks in the shared private Convert.
            return Convert(value, sourceUnitCode, destinationUnitCode, sourceUnit, destinationUnit);
        }

        public ConversionResult Convert(double value, IUnitDefinition sourceUnit, IUnitDefinition destinationUnit, UnitBusType busType)
        {
            // Codes are rebuilt from the definitions' own stored codes for the given bus type,
            // because the shared Convert needs code parameters for its checks and the result
            // label.
            var sourceUnitCode = GetUnitCodeInfoFromUnitDefinition(sourceUnit, busType);
            var destinationUnitCode = GetUnitCodeInfoFromUnitDefinition(destinationUnit, busType);
            return Convert(value, sourceUnitCode, destinationUnitCode, sourceUnit, destinationUnit);
        }

        private UnitCodeInfoParameter GetUnitCodeInfoFromUnitDefinition(IUnitDefinition unitDefinition, UnitBusType busType)
        {
            // The first code for the bus type is used, so with several Profibus entries only the
            // first sub code counts.
            var unitCode =  unitDefinition.UnitCodes.FirstOrDefault(m => m.Type == busType);
            if(unitCode == null)
            {
                throw new UnitConversionException("Unit code not found for bus type.");
            }

            // Stored codes are text parsed with Int32.Parse, so a non-numeric code throws
            // FormatException. For example, code "1001" with sub codes "5" and "6" gives (1001,
            // 5), and no sub codes gives sub code 0.
            var code = Int32.Parse(unitCode.Code);
            var subCode = unitCode.SubCodes.Any() ? Int32.Parse(unitCode.SubCodes.First()) : 0;

            return new UnitCodeInfoParameter(code, subCode);
        }

        private ConversionResult Convert(double value, UnitCodeInfoParameter sourceUnitCode, UnitCodeInfoParameter destinationUnitCode, IUnitDefinition sourceUnit, IUnitDefinition destinationUnit)
        {
            // Kinds of quantity are checked first, so incompatible units fail before any base unit
            // search.
            VerifyKindOfQuantities(sourceUnitCode, sourceUnit, destinationUnitCode, destinationUnit);
            var baseUnitId = baseUnitCalculator.GetCommonBaseUnit(sourceUnit, destinationUnit);
            // The value goes from source to base, then from base to destination. For example, with
            // base m, a source conversion multiplicand of 1000 and a destination multiplicand of
            // 100, 2 becomes 2000 and then 200000.
            var convertedValueToBase = ConvertToBaseUnit(value, sourceUnit, baseUnitId, sourceUnitCode.KindOfQuantityId);
            var convertedValueFromBase = ConvertFromBaseUnit(convertedValueToBase, destinationUnit, baseUnitId, destinationUnitCode.KindOfQuantityId);
            // The result is labelled with the code and classification from the supplied parameter,
            // not from the definition's stored codes.
            return new ConversionResult(convertedValueFromBase,
                new UnitInfo(destinationUnitCode.UnitCode, destinationUnitCode.UnitClassificationCode, destinationUnit.Symbol, destinationUnit.Name));
        }

        /// <summary>
        /// True when either step to or from the common base is marked not exact; a missing step
        /// counts as exact. GetCommonBaseUnit throws here when the units share no candidate base.
        /// </summary>
        private bool IsInExactConversion(UnitCodeInfoParameter sourceUnitCode, UnitCodeInfoParameter destinationUnitCode,
            IUnitDefinition sourceUnit, IUnitDefinition destinationUnit)
        {
            var baseUnitId = baseUnitCalculator.GetCommonBaseUnit(sourceUnit, destinationUnit);
            var conversionTo = sourceUnit.GetLinearUnitConversionTo(sourceUnitCode.KindOfQuantityId, baseUnitId);
            var conversionFrom = destinationUnit.GetLinearUnitConversionFrom(destinationUnitCode.KindOfQuantityId, baseUnitId);
            return (conversionTo != null && !conversionTo.ConversionInfo.IsExact || conversionFrom != null &&
                !conversionFrom.ConversionInfo.IsExact);
        }

        private void VerifyKindOfQuantities(UnitCodeInfoParameter sourceUnitCode, IUnitDefinition sourceUnit, UnitCodeInfoParameter destinationUnitCode, IUnitDefinition destinationUnit)
        {
            // A requested kind of quantity must belong to its unit, and a null or empty id skips
            // its check.
            if (!string.IsNullOrEmpty(sourceUnitCode.KindOfQuantityId))
            {
                if (!sourceUnit.KindOfQuantityIds.Any(k => k == sourceUnitCode.KindOfQuantityId))
                {
                    throw new UnitConversionException("Wrong source unit kind of quantity");
                }
            }

            if (!string.IsNullOrEmpty(destinationUnitCode.KindOfQuantityId))
            {
                if (!destinationUnit.KindOfQuantityIds.Any(k => k == destinationUnitCode.KindOfQuantityId))
                {
                    throw new UnitConversionException("Wrong destination unit kind of quantity");
                }
            }

            // When both sides name a kind of quantity, the names must be equal even if both units
            // carry each of them.
            if (!string.IsNullOrEmpty(sourceUnitCode.KindOfQuantityId) && !string.IsNullOrEmpty(destinationUnitCode.KindOfQuantityId))
            {
                if (sourceUnitCode.KindOfQuantityId != destinationUnitCode.KindOfQuantityId)
                {
                    throw new UnitConversionException("Source and destination kind of quantity are different");
                }
            }

            // Verify that source and destination units are from same kind of quantity(-ies) if they exist in the unit
            var sameKindOfQuantities = sourceUnit.KindOfQuantityIds.Intersect(destinationUnit.KindOfQuantityIds).ToList();

            // Units with no kind of quantity in common are rejected unless inexact conversion is
            // allowed and at least one step through the common base is inexact. Two units that
            // both list "length" pass straight through.
            if (sameKindOfQuantities.Count == 0)
            {
                if (allowInExact)
                    if (IsInExactConversion(sourceUnitCode, destinationUnitCode, sourceUnit, destinationUnit))
                        return;
                throw new UnitConversionException("Source and destination kind of quantity are different");
            }
        }

        /// <summary>
        /// Returns the value unchanged when the source is the base unit or has no outgoing
        /// conversions, a unit with none being taken to be its own base unit.
        /// </summary>
        private double ConvertToBaseUnit(double value, IUnitDefinition sourceUnit, string baseUnitId, string kindOfQuantityId)
        {
            // Unlike the summary's general case, a user-defined unit may pass through unchanged
            // only when it is itself the base. Without a conversion to another base it throws
            // UnitMissingConversionException.
            if (!sourceUnit.UnitConversionsTo.Any() || baseUnitId == sourceUnit.Id)
            {
                if (sourceUnit.IsUserDefined == true && baseUnitId != sourceUnit.Id)
                {
                    throw new UnitMissingConversionException("User defined unit with no conversion defined " + sourceUnit.Id);
                }

                return value;
            }

            // The conversion must match both the kind of quantity and the base id; other
            // conversions on the unit do not help.
            var conversionTo = sourceUnit.GetLinearUnitConversionTo(kindOfQuantityId, baseUnitId);
            if (conversionTo == null)
            {
                throw new UnitConversionException("No conversion to info found for the given kind of quantity");
            }

            // Exactness is enforced per step, so an inexact conversion fails only when it is
            // actually used.
            if (allowInExact == false)
            {
                if (conversionTo.ConversionInfo.IsExact == false)
                {
                    throw new UnitConversionException("Inexact conversion are not allowed");
                }
            }

            // Coefficients are stored as text and parsed on each call, so a malformed coefficient
            // shows up only when this conversion runs.
            var calcParameters = CalculationParameters.Parse(conversionTo.ConversionInfo);
            var convertedValue = unitCalculator.Calculate(value, calcParameters);
            return convertedValue;
        }

        /// <summary>
        /// Mirror of ConvertToBaseUnit for the destination. With no incoming conversions, or when
        /// the destination is the base, the value passes through unchanged. A user-defined
        /// destination that is not the base instead throws UnitMissingConversionException.
        /// </summary>
        private double ConvertFromBaseUnit(double value, IUnitDefinition destinationUnit, string rootUnitId, string kindOfQuantityId)
        {
            if (!destinationUnit.UnitConversionsFrom.Any() || rootUnitId == destinationUnit.Id)
            {
                if (destinationUnit.IsUserDefined == true && rootUnitId != destinationUnit.Id)
                {
                    throw new UnitMissingConversionException("User defined unit with no conversion defined " + destinationUnit.Id);
                }

                return value;
            }

            // Looks up the conversion from the base into the destination for the requested kind of
            // quantity.
            var conversionFrom = destinationUnit.GetLinearUnitConversionFrom(kindOfQuantityId, rootUnitId);
            if (conversionFrom == null)
            {
                throw new UnitConversionException("No conversion from root info found for the given kind of quantity");
            }

            if (allowInExact == false)
            {
                if (conversionFrom.ConversionInfo.IsExact == false)
                {
                    throw new UnitConversionException("Inexact conversion are not allowed");
                }
            }

            var calcParameters = CalculationParameters.Parse(conversionFrom.ConversionInfo);
            var convertedValue = unitCalculator.Calculate(value, calcParameters);
            return convertedValue;
        }

        public IKindOfQuantity GetKindOfQuantityById(string id)
        {
            try
            {
                // Any exception from storage is turned into null.
                return unitDefinitionStorage.FindKindOfQuantityById(id);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<IKindOfQuantity> GetAllKindOfQuantities()
        {
            try
            {
                // The returned list is separate from storage's collection, though its items are
                // the same objects. An exception anywhere yields an empty list.
                var result = new List<IKindOfQuantity>();
                var allKoq = unitDefinitionStorage.GetAllKindOfQuantities();
                foreach (var koq in allKoq)
                {
                    result.Add(koq);
                }
                return result;
            }
            catch (Exception)
            {
                return new List<IKindOfQuantity>();
            }
        }
    }
}

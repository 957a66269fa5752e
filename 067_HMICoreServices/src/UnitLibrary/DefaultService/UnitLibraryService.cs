/*
 * Wraps a unit converter built from the contract's unit model stream. It registers every
 * configured custom unit at construction and rewrites a custom unit's conversion parameters when
 * the contract reports a modified factor or offset argument. Integer unit ids are split by
 * Contract.DecodeUnit into a pair whose Item2 and Item1 form a UnitCodeInfoParameter, which is
 * looked up for the contract's bus type. Conversions run through the converter's Convert, and a
 * conversion that throws is logged and answered with the input value unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using HMI.Core.Services.UnitLibrary.Contract;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Services.WriteLock.Contract;
using JALDETO.UnitLibrary;
using JALDETO.UnitLibrary.Interfaces;
using JALDETO.UnitLibrary.Model;
using JALDETO.UnitLibrary.Shared;

namespace HMI.Core.Services.UnitLibrary.DefaultService
{
    public class UnitLibraryService : Service<IUnitLibraryServiceContract>, IUnitLibraryService
    {
        /// <summary>
        /// Assigned once in the constructor; every lookup in this class goes through the
        /// UnitConverter property, which returns this instance.
        /// </summary>
        private readonly IUnitConverter _unitConverter;

        public UnitLibraryService(IContext context) : base(context, ServiceFunctionality.Undefined)
        {
            // The converter must exist before the loop below, because AddCustomUnit reads
            // UnitConverter.
            _unitConverter = new UnitConverter(Contract.UnitModelStream, true);

            // With no custom units configured nothing is registered. AddCustomUnit catches its own
            // exceptions, so one failing unit does not stop the others from being added.
            if (Contract.CustomUnits != null)
            {
                foreach (var customUnit in Contract.CustomUnits)
                {
                    AddCustomUnit(customUnit);
                }
            }
        }

        public IUnitConverter UnitConverter => _unitConverter;

        /// <summary>
        /// Returns null for a missing definition, so GetUnitModel yields null for an unknown id
        /// instead of throwing.
        /// </summary>
        private UnitModel ConvertToUnitModel(int id, IUnitDefinition unit)
        {
            if (unit != null)
            {
                return new UnitModel(id, unit.Name, unit.Symbol);
            }

            return null;
        }

        /// <summary>
        /// Resolves the unit for the id, then returns the common base unit of the first kind of
        /// quantity whose UnitIds contains that unit's id. Returns null when the id is unknown or
        /// no kind lists it.
        /// </summary>
        private IUnitDefinition GetBaseDeviceUnit(int unitId)
        {
            var deviceUnit = UnitConverter.GetUnitInformationByUnitcode(new UnitCodeInfoParameter(Contract.DecodeUnit(unitId).Item2, 
                Contract.DecodeUnit(unitId).Item1), Contract.UnitBusType);

            foreach (var kindOfQuantity in UnitConverter.GetAllKindOfQuantities())
            {
                if (deviceUnit != null)
                {
                    if (kindOfQuantity.UnitIds.FirstOrDefault(x => x.Equals(deviceUnit.Id)) != null)
                    {
                        return UnitConverter.GetUnitInformationById(kindOfQuantity.CommonBaseUnitId);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Invariant culture keeps '.' as the decimal separator on any machine locale, so 0.25 is
        /// written "0.25" and never "0,25".
        /// </summary>
        private string DoubleToString(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Takes the first unit of the class and that unit's first kind of quantity, then returns
        /// the kind's base unit id. Both callers run it inside their try blocks, so any exception
        /// raised here is logged there.
        /// </summary>
        private string GetBaseUnitCode(uint unitClassId)
        {
            var units = UnitConverter.GetUnitInformationByUnitClass(unitClassId, Contract.UnitBusType);
            var kindOfQuantityId = units.FirstOrDefault().KindOfQuantityIds.FirstOrDefault();
            var kindOfQuantity = UnitConverter.GetKindOfQuantityById(kindOfQuantityId);
            return kindOfQuantity.BaseUnitId;
        }

        /// <summary>
        /// Rewrites both directions of an already registered custom unit's conversion, using the
        /// current factor and offset values. It is called from OnContractUpdated.
        /// </summary>
        private void AddCustomUnitConversion(CustomUnit customUnit)
        {
            var offset = customUnit.CustomUnitOffset.Value;
            var factor = customUnit.CustomUnitFactor.Value;

            int unitClassId = customUnit.UnitClassId;
            // Must match the key built in AddCustomUnit. For example, class 12 with code 5 gives
            // "125".
            string customUnitCode = unitClassId.ToString() + customUnit.UnitCodeId.ToString();

            Logger.Info($"Update custom unit convertion parameters for custom unit: {customUnitCode}; offset: {offset}; factor: {factor}");


            try
            {
                string baseUnit = GetBaseUnitCode((uint)unitClassId);

                // A factor of 0 does not throw here. In double arithmetic 1 / factor is positive
                // infinity, which invariant formatting writes as "Infinity".
                CustomConversionInfoData toBase = new CustomConversionInfoData(DoubleToString(offset), DoubleToString(factor), "linear", "add", false);
                // The reverse direction uses the reciprocal factor: a factor of 4 is stored as
                // "0.25". The reverse direction carries the negated offset.
                CustomConversionInfoData fromBase = new CustomConversionInfoData(DoubleToString(-offset), DoubleToString(1 / factor), "linear", "add", false);

                // If this first update throws, the second one is skipped and only the log entry
                // records the failure.
                UnitConverter.UpdateUnitConversionsInfo(customUnitCode, baseUnit, fromBase, UpdateConversionType.UnitConversionFrom);
                UnitConverter.UpdateUnitConversionsInfo(customUnitCode, baseUnit, toBase, UpdateConversionType.UnitConversionTo);
            }
            catch (Exception excepiton)
            {
                Logger.Error("Error, add custom unit conversion info", excepiton);
            }
        }

        /// <summary>
        /// Builds a full custom unit definition and registers it with the converter. The unit joins
        /// the kind of quantity of the class's first unit, and its code info uses the bus type,
        /// code id and class id. The base unit is passed as both conversion endpoints. The custom
        /// text is used for both name arguments.
        /// </summary>
        private void AddCustomUnit(CustomUnit customUnit)
        {
            int unitClassId = customUnit.UnitClassId;
            string customUnitName = customUnit.CustomUnitText.Value;
            int unitCodeId = customUnit.UnitCodeId;
            double factor = customUnit.CustomUnitFactor.Value;
            double offset = customUnit.CustomUnitOffset.Value;
            string customUnitCode = unitClassId.ToString() + unitCodeId.ToString();

            try
            {
                var units = UnitConverter.GetUnitInformationByUnitClass((uint)unitClassId, Contract.UnitBusType);
                string baseUnit = GetBaseUnitCode((uint)unitClassId);
                // This is the same first-unit, first-kind choice that GetBaseUnitCode makes, so
                // the kind of quantity agrees with the base unit taken above.
                string kindOfQuantity = units.FirstOrDefault().KindOfQuantityIds.FirstOrDefault();
                var customUnitDefinition = new List<IKindOfQuantity> { new KindOfQuantity { Id = kindOfQuantity } };
                var customUnitCodeInfo = new CustomUnitCodeInfo(customUnitCode, Contract.UnitBusType, unitCodeId, unitClassId);


                CustomConversionInfoData toBase = new CustomConversionInfoData(DoubleToString(offset), DoubleToString(factor), "linear", "add", false);
                CustomConversionInfoData fromBase = new CustomConversionInfoData(DoubleToString(-offset), DoubleToString(1 / factor), "linear", "add", false);


                // Here fromBase goes into the forward conversion list and toBase into the inverse
                // list.
                var customUnitConversion = new CustomUnitConversion(baseUnit, baseUnit, customUnitDefinition, fromBase);
                var customUnitConversionInverse = new CustomUnitConversion(baseUnit, baseUnit, customUnitDefinition, toBase);


                var customUnitInfo = new CustomUnitDefinition(customUnitCode, customUnitName, customUnitName, customUnitDefinition, new List<CustomUnitCodeInfo> { customUnitCodeInfo }, new List<CustomUnitConversion> { customUnitConversion }, new List<CustomUnitConversion> { customUnitConversionInverse });

                UnitConverter.AddCustomUnitDefinition(customUnitInfo);
            }
            catch (Exception e)
            {
                // Only the exception message is logged; the exception object itself is passed as
                // null.
                Logger.Error($"Error, Custom unit conversion:{e.Message}", null);
            }
        }

        /// <summary>
        /// Matches the argument id against the id of each custom unit's factor or offset, and the
        /// first match wins. Any other argument id, including a changed unit text, returns null.
        /// </summary>
        private CustomUnit FindCustomUnit(string unitid)
        {
            if (Contract.CustomUnits != null)
            {
                foreach (var unit in Contract.CustomUnits)
                {
                    if (unit.CustomUnitFactor.Id == unitid || unit.CustomUnitOffset.Id == unitid)
                    {
                        return unit;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Any exception from decoding or conversion is logged, and the unconverted input comes
        /// back. For example, Convert(5, a, b) returns 5 on failure.
        /// </summary>
        public double Convert(double value, int fromUnit, int toUnit)
        {
            try
            {
                var result = UnitConverter.Convert(value, new UnitCodeInfoParameter(Contract.DecodeUnit(fromUnit).Item2, 
                    Contract.DecodeUnit(fromUnit).Item1), new UnitCodeInfoParameter(Contract.DecodeUnit(toUnit).Item2, 
                    Contract.DecodeUnit(toUnit).Item1), Contract.UnitBusType).Result;

                return result;
            }
            catch (Exception e)
            {
                Logger.Error($"Error: UnitLibrary, could not convert value due to missing factor or offset units! {fromUnit}|{toUnit} - {e.Message}", null);
            }

            return value;
        }

        /// <summary>
        /// The base unit is taken from toUnit's own kind of quantity. Unlike Convert, a missing
        /// definition throws before the try block, and only a failing conversion falls back to
        /// returning value.
        /// </summary>
        public double ConvertFromBaseDeviceUnit(double value, int toUnit)
        {
            var toUnitDef = UnitConverter.GetUnitInformationByUnitcode(new UnitCodeInfoParameter(Contract.DecodeUnit(toUnit).Item2, 
                Contract.DecodeUnit(toUnit).Item1), Contract.UnitBusType);
            var baseUnit = GetBaseDeviceUnit(toUnit);


            if (toUnitDef == null || baseUnit == null)
            {
                throw new Exception("ConvertFromBaseDeviceUnit - Unit could not be found!");
            }

            try
            {
                var result = UnitConverter.Convert(value, baseUnit, toUnitDef, Contract.UnitBusType).Result;

                return result;
            }
            catch (Exception e)
            {
                Logger.Error($"Error: UnitLibrary, could not convert value due to missing factor or offset units! {toUnit} - {e.Message}", null);
            }

            return value;
        }

        /// <summary>
        /// This mirrors ConvertFromBaseDeviceUnit in the other direction, converting fromUnit into
        /// the common base unit of its kind.
        /// </summary>
        public double ConvertToBaseDeviceUnit(double value, int fromUnit)
        {
            var fromUnitDef = UnitConverter.GetUnitInformationByUnitcode(new UnitCodeInfoParameter(Contract.DecodeUnit(fromUnit).Item2, 
                Contract.DecodeUnit(fromUnit).Item1), Contract.UnitBusType);
            var baseUnit = GetBaseDeviceUnit(fromUnit);


            if (fromUnitDef == null || baseUnit == null)
            {
                throw new Exception("ConvertFromBaseDeviceUnit - Unit could not be found!");
            }

            try
            {
                var result = UnitConverter.Convert(value, fromUnitDef, baseUnit, Contract.UnitBusType).Result;

                return result;
            }
            catch (Exception e)
            {
                Logger.Error($"Error: UnitLibrary, could not convert value due to missing factor or offset units! {fromUnit} - {e.Message}", null);
            }

            return value;
        }

        public UnitModel GetUnitModel(int id)
        {
            return ConvertToUnitModel(id, UnitConverter.GetUnitInformationByUnitcode(new UnitCodeInfoParameter(Contract.DecodeUnit(id).Item2, 
                Contract.DecodeUnit(id).Item1), Contract.UnitBusType));
        }

        /// <summary>
        /// Evaluation is lazy, so each id is decoded and looked up only as the sequence is
        /// enumerated. Unknown ids produce null entries.
        /// </summary>
        public IEnumerable<UnitModel> GetUnitsModel(IEnumerable<int> ids)
        {
            foreach (var id in ids)
            {
                yield return GetUnitModel(id);
            }
        }

        /// <summary>
        /// Only modified arguments that belong to a custom unit's factor or offset trigger a
        /// rewrite. The base handler runs afterwards in every case, even when no custom units
        /// exist.
        /// </summary>
        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            if (Contract.CustomUnits != null)
            {
                foreach (IArgument changedArgument in updatedArguments.Where(argument => argument.IsModified))
                {
                    var customUnit = FindCustomUnit(changedArgument.Id);
                    if (customUnit != null)
                    {
                        AddCustomUnitConversion(customUnit);
                    }
                }
            }

            base.OnContractUpdated(updatedArguments);
        }

        /// <summary>
        /// Answered by the contract directly; the converter is not consulted.
        /// </summary>
        public int? GetDecimalCount(int unitid)
        {
            return Contract.GetDecimalCount(unitid);
        }

        /// <summary>
        /// Returns false for every service type.
        /// </summary>
        public override bool RequiresLock(Type serviceType)
        {
            return false;
        }
    }
}

/*
 * Turns a user-supplied custom unit description into the UnitDefinition form used for stored
 * units. Id, name and symbol are copied, and the unit is marked as user defined. Each custom
 * conversion becomes a linear conversion to or from another unit, with its coefficients carried
 * over unchanged. Kinds of quantity are reduced to their ids, and bus codes are expanded per bus
 * type.
 */
using JALDETO.UnitLibrary.Interfaces;
using JALDETO.UnitLibrary.Model;
using JALDETO.UnitLibrary.Shared;


namespace JALDETO.UnitLibrary
{
    public class UnitDefinitionAssembler: IUnitDefinitionAssembler
    {
        public UnitDefinition AssembleUnitDefiniton(CustomUnitDefinition customUnitDefinition)
        {
            var assembledUnitDefinition = new UnitDefinition()
            {
                Id = customUnitDefinition.Id
            };

            assembledUnitDefinition.Name = customUnitDefinition.Name;
            assembledUnitDefinition.Symbol = customUnitDefinition.Symbol;
            // This flag makes ConvertToBaseUnit and ConvertFromBaseUnit refuse to pass a value
            // through this unit when it lacks a conversion to the chosen base.
            assembledUnitDefinition.IsUserDefined = true;

            // "From" conversions record the other unit as their initial unit, and "to" conversions
            // record it as their target. BaseUnitCalculator reads UnitConversionsFrom and
            // UnitConversionsTo in exactly these terms.
            foreach (var currentCustomUnitConversionFrom in customUnitDefinition.CustomUnitConversionFrom)
            {
                assembledUnitDefinition.UnitConversionsFrom.Add(AssembleUnitConversionFrom(currentCustomUnitConversionFrom));
            }

            foreach (var currentCustomUnitConversion in customUnitDefinition.CustomUnitConversionTo)
            {
                assembledUnitDefinition.UnitConversionsTo.Add(AssembleUnitConversionTo(currentCustomUnitConversion));
            }

            // Only the ids are kept, and UnitConverter compares units by these ids when checking
            // kinds of quantity.
            foreach (var currentKindOfQuantity in customUnitDefinition.KindOfQuantities)
            {
                assembledUnitDefinition.KindOfQuantityIds.Add(currentKindOfQuantity.Id);
            }

            AssembleUnitCodeInfo(customUnitDefinition, assembledUnitDefinition);

            return assembledUnitDefinition;
        }

        private static LinearUnitConversionFrom AssembleUnitConversionFrom(CustomUnitConversion currentCustomUnitConversionFrom)
        {
            var assembledConversionFrom = new LinearUnitConversionFrom
            {
                Id = currentCustomUnitConversionFrom.Id
            };
            // The referenced unit becomes InitialUnitId, which BaseUnitCalculator matches against
            // source targets when choosing a base.
            assembledConversionFrom.InitialUnitId = currentCustomUnitConversionFrom.ConversionForUnitId;
            
            foreach (var currentKindOfQuantityConversion in currentCustomUnitConversionFrom.KindOfQuantityConversion)
            {
                assembledConversionFrom.KindOfQuantityConversion.Add((KindOfQuantity) currentKindOfQuantityConversion);
            }

            // Coefficients and the exact flag are copied unchanged; the coefficients are parsed
            // into numbers only when a conversion uses them.
            assembledConversionFrom.ConversionInfo = new ConversionInfo
            {
                Divisor = currentCustomUnitConversionFrom.CustomConversionInfoData.Divisor,
                FinalAddend = currentCustomUnitConversionFrom.CustomConversionInfoData.FinalAddend,
                InitialAddend = currentCustomUnitConversionFrom.CustomConversionInfoData.InitialAddend,
                Multiplicand = currentCustomUnitConversionFrom.CustomConversionInfoData.Multiplicand,
                IsExact = currentCustomUnitConversionFrom.CustomConversionInfoData.IsExact
            };

            return assembledConversionFrom;
        }

        /// <summary>
        /// Same shape as AssembleUnitConversionFrom, except that the referenced unit becomes
        /// TargetUnitId.
        /// </summary>
        private static LinearUnitConversionTo AssembleUnitConversionTo(CustomUnitConversion currentCustomUnitConversion)
        {
            var assembledConversionTo = new LinearUnitConversionTo
            {
                Id = currentCustomUnitConversion.Id
            };
            assembledConversionTo.TargetUnitId = currentCustomUnitConversion.ConversionForUnitId;

            foreach (var currentKindOfQuantityConversion in currentCustomUnitConversion.KindOfQuantityConversion)
            {
                assembledConversionTo.KindOfQuantityConversion.Add((KindOfQuantity) currentKindOfQuantityConversion);
            }

            assembledConversionTo.ConversionInfo = new ConversionInfo
            {
                Divisor = currentCustomUnitConversion.CustomConversionInfoData.Divisor,
                FinalAddend = currentCustomUnitConversion.CustomConversionInfoData.FinalAddend,
                InitialAddend = currentCustomUnitConversion.CustomConversionInfoData.InitialAddend,
                Multiplicand = currentCustomUnitConversion.CustomConversionInfoData.Multiplicand,
                IsExact = currentCustomUnitConversion.CustomConversionInfoData.IsExact
            };

            return assembledConversionTo;
        }

        /// <summary>
        /// Hart and Foundation Fieldbus entries give one code each with no sub codes, Profibus
        /// gives one code per sub code, and other bus types add nothing.
        /// </summary>
        private static void AssembleUnitCodeInfo(CustomUnitDefinition customUnitDefinition, UnitDefinition assembledUnitDefinition)
        {
            foreach (var currentCustomUnitCode in customUnitDefinition.UnitCodeInfo)
            {
                switch (currentCustomUnitCode.Type)
                {
                    case UnitBusType.Hart:
                        assembledUnitDefinition.UnitCodes.Add(new UnitCodeInfo
                        {
                            Id = currentCustomUnitCode.Id,
                            Type = BusType.Hart,
                            Code = currentCustomUnitCode.UnitCode.ToString()
                        });
                        break;
                    case UnitBusType.Profibus:
                        // For example, Profibus code 1001 with sub codes 5 and 6 yields two
                        // entries sharing id and code, one with sub code "5" and one with "6".
                        // With no sub codes, no Profibus entry is added.
                        foreach (var subCode in currentCustomUnitCode.SubCodes)
                        {
                            var unitCode = new UnitCodeInfo
                            {
                                Id = currentCustomUnitCode.Id,
                                Type = BusType.Profibus,
                                Code = currentCustomUnitCode.UnitCode.ToString(),
                            };
                            unitCode.SubCodes.Add(subCode.ToString());
                            assembledUnitDefinition.UnitCodes.Add(unitCode);
                        }
                        break;
                    case UnitBusType.FoundationFieldbus:
                        assembledUnitDefinition.UnitCodes.Add(new UnitCodeInfo
                        {
                            Id = currentCustomUnitCode.Id,
                            Type = BusType.FoundationFieldbus,
                            Code = currentCustomUnitCode.UnitCode.ToString(),
                        });
                        break;
                }
            }
        }
    }
}

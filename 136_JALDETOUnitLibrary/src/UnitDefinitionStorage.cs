/*
 * Keeps the unit definitions and kinds of quantity of a loaded model in dictionaries and answers
 * lookups by unit id, kind id, bus unit code and unit class. Load must run first, because it
 * creates the dictionaries and indexes every unit id and bus code. Profibus, Foundation Fieldbus
 * and Standard codes are integer keys, while Hart codes are keyed by the text pair of unit code
 * and classification code. Custom units pass a clash check, are built by the assembler and then
 * join the same indexes. Conversion data and base units are changed directly on the stored
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETO.UnitLibrary.Interfaces;
using JALDETO.UnitLibrary.Model;
using JALDETO.UnitLibrary.Shared;

namespace JALDETO.UnitLibrary
{
  public sealed class UnitDefinitionStorage : IUnitDefinitionStorage
  {
    /// <summary>
    /// Builds model definitions from custom units; the parameterless constructor supplies a
    /// UnitDefinitionAssembler.
    /// </summary>
    private readonly IUnitDefinitionAssembler unitDefinitionAssembler;

    private Dictionary<string, UnitDefinition> unitIdMapping;
    /// <summary>
    /// Key is the text "code;class", e.g. unit code 32 with class 64 gives "32;64", so one Hart
    /// code has one entry per classification code.
    /// </summary>
    private Dictionary<string, string> unitCodeIdHartMapping;
    private Dictionary<int, string> unitCodeIdProfibusMapping;
    private Dictionary<int, string> unitCodeIdFieldbusMapping;
    private Dictionary<int, string> unitCodeIdStandardMapping;
    private Dictionary<string, KindOfQuantity> kindOfQuantityMapping;

    public UnitDefinitionStorage()
      : this(new UnitDefinitionAssembler())
    {
    }

    public UnitDefinitionStorage(IUnitDefinitionAssembler unitDefinitionAssembler)
    {
      this.unitDefinitionAssembler = unitDefinitionAssembler;
    }

    /// <summary>
    /// Replaces every index with a new empty one before filling it, so a second Load drops all
    /// custom units added before it.
    /// </summary>
    public void Load(UnitDefinitions unitDefinitions)
    {
      InitializeMappingItems();
      BuildUnitDefinitionsMapping(unitDefinitions);
    }

    public IUnitDefinition FindByUnitId(string unitId)
    {
      // Returns null for an unknown id; a null id makes the dictionary throw
      // ArgumentNullException.
      if (this.unitIdMapping.TryGetValue(unitId, out var value))
      {
        return value;
      }

      return null;
    }

    public KindOfQuantity FindKindOfQuantityById(string id)
    {
      if (this.kindOfQuantityMapping.TryGetValue(id, out var value))
      {
        return value;
      }

      return null;
    }

    /// <summary>
    /// Scans every stored unit and returns each one with a code of the given bus type whose sub
    /// codes include the class code. The Contains check lists a unit once even when several of its
    /// codes carry that class. An empty class code gives an empty list.
    /// </summary>
    public List<IUnitDefinition> FindByUnitClass(string unitClassCode, BusType busType)
    {
      var result = new List<IUnitDefinition>();

      if (string.IsNullOrEmpty(unitClassCode))
      {
        return result;
      }

      foreach (var unit in this.unitIdMapping.Values)
      {
        foreach (var unitCode in unit.UnitCodes)
        {
          if (unitCode.Type != busType)
          {
            continue;
          }

          foreach (var classCode in unitCode.SubCodes)
          {
            if (classCode != unitClassCode || result.Contains(unit))
            {
              continue;
            }

            result.Add(unit);
            break;
          }
        }
      }

      return result;
    }

    /// <summary>
    /// A code missing from its bus index yields an empty id, which ValidateUnitId turns into an
    /// ArgumentException, so an unknown code throws rather than returning null.
    /// </summary>
    public IUnitDefinition FindByUnitCode(UnitCodeInfoParameter unitCode, BusType busType)
    {
      var unitId = GetUnitIdByUnitCode(unitCode, busType);

      ValidateUnitId(unitId);

      return FindByUnitId(unitId);
    }

    private static void ValidateUnitId(string sourceId)
    {
      if (string.IsNullOrEmpty(sourceId))
      {
        throw new ArgumentException("Failed to find unit definition with unit code {0}", sourceId);
      }
    }

    /// <summary>
    /// Resolves the source unit, which throws if its code is unknown, then collects every
    /// destination-bus code mapped to the same unit id. The result may hold several codes or none.
    /// </summary>
    public List<UnitCodeInfoParameter> ConvertUnitCode(
      UnitCodeInfoParameter sourceUnitCode,
      BusType sourceBusType,
      BusType destinationBusType)
    {
      var sourceUnitDefinition = FindByUnitCode(sourceUnitCode, sourceBusType);
      var unitId = sourceUnitDefinition.Id;
      switch (destinationBusType)
      {
        case BusType.FoundationFieldbus:
          return GetUnitCodeFromStore(unitId, this.unitCodeIdFieldbusMapping);
        case BusType.Profibus:
          return GetUnitCodeFromStore(unitId, this.unitCodeIdProfibusMapping);
        case BusType.Hart:
          return GetUnitCodeFromStore(unitId, this.unitCodeIdHartMapping);
        case BusType.Standard:
          return GetUnitCodeFromStore(unitId, this.unitCodeIdStandardMapping);
        default:
          return new List<UnitCodeInfoParameter>();
      }
    }

    private string AssembleHartUnitCode(string unitCode, string classificationCode)
    {
      return string.Format(@"{0};{1}", unitCode, classificationCode);
    }

    /// <summary>
    /// Reverses AssembleHartUnitCode, so "32;64" yields 32 and 64. A key without exactly two
    /// non-empty parts yields null, and a non-numeric part makes int.Parse throw FormatException.
    /// </summary>
    private UnitCodeInfoParameter DisassembleHartUnitCode(string assembledUnitCode)
    {
      var split = assembledUnitCode.Split(new[] { @";" }, StringSplitOptions.RemoveEmptyEntries);

      if (split.Length != 2)
      {
        return null;
      }

      return new UnitCodeInfoParameter(int.Parse(split[0]), int.Parse(split[1]));
    }

    /// <summary>
    /// Unknown codes and bus types both give string.Empty, the value ValidateUnitId checks for. The
    /// Hart key is rebuilt from the integers' text, so it matches only model codes written in the
    /// same decimal form.
    /// </summary>
    private string GetUnitIdByUnitCode(UnitCodeInfoParameter unitCode, BusType busType)
    {
      switch (busType)
      {
        case BusType.Hart:
          var assembledCode = AssembleHartUnitCode(unitCode.UnitCode.ToString(), unitCode.UnitClassificationCode.ToString());
          return GetValueFromStore(assembledCode, unitCodeIdHartMapping);

        case BusType.Profibus:
          return GetValueFromStore(unitCode.UnitCode, unitCodeIdProfibusMapping);

        case BusType.FoundationFieldbus:
          return GetValueFromStore(unitCode.UnitCode, unitCodeIdFieldbusMapping);

        case BusType.Standard:
          return GetValueFromStore(unitCode.UnitCode, unitCodeIdStandardMapping);

        default:
          return string.Empty;
      }
    }

    private string GetValueFromStore<T>(T key, Dictionary<T, string> store)
    {
      if (store.TryGetValue(key, out var value))
      {
        return value;
      }

      return string.Empty;
    }

    /// <summary>
    /// Reverse lookup by value, so it scans the whole index and returns every code whose unit id
    /// matches ordinally.
    /// </summary>
    private List<UnitCodeInfoParameter> GetUnitCodeFromStore(string unitId, Dictionary<int, string> store)
    {
      var result = new List<UnitCodeInfoParameter>();

      foreach (var item in store)
      {
        if (string.CompareOrdinal(item.Value, unitId) == 0)
        {
          result.Add(new UnitCodeInfoParameter(item.Key));
        }
      }

      return result;
    }

    /// <summary>
    /// Same scan for the Hart index, splitting each matching key back into code and class; a key
    /// that does not split in two adds a null entry.
    /// </summary>
    private List<UnitCodeInfoParameter> GetUnitCodeFromStore(string unitId, Dictionary<string, string> store)
    {
      var result = new List<UnitCodeInfoParameter>();

      foreach (var item in store)
      {
        if (string.CompareOrdinal(item.Value, unitId) == 0)
        {
          result.Add(DisassembleHartUnitCode(item.Key));
        }
      }

      return result;
    }

    private void InitializeMappingItems()
    {
      this.unitCodeIdHartMapping = new Dictionary<string, string>();
      this.unitCodeIdProfibusMapping = new Dictionary<int, string>();
      this.unitCodeIdStandardMapping = new Dictionary<int, string>();
      this.unitCodeIdFieldbusMapping = new Dictionary<int, string>();
      this.unitIdMapping = new Dictionary<string, UnitDefinition>();
      this.kindOfQuantityMapping = new Dictionary<string, KindOfQuantity>();
    }

    /// <summary>
    /// Parses the model's code text to int, which throws FormatException on non-numeric text. The
    /// first unit that claims a code keeps it, and later claims are skipped silently.
    /// </summary>
    private void TryAddToStore(string key, string value, Dictionary<int, string> store)
    {
      var intKey = int.Parse(key);

      if (!store.ContainsKey(intKey))
      {
        store.Add(intKey, value);
      }
    }

    private void TryAddToStore(string key, string value, Dictionary<string, string> store)
    {
      if (!store.ContainsKey(key))
      {
        store.Add(key, value);
      }
    }

    /// <summary>
    /// Indexes units before kinds of quantity. A repeated unit id or kind id makes Dictionary.Add
    /// throw midway, leaving the indexes partly filled.
    /// </summary>
    private void BuildUnitDefinitionsMapping(UnitDefinitions unitDefinitions)
    {
      foreach (var unitDefinition in unitDefinitions.UnitDefinitions_.Values)
      {
        AddBuildDefinition(unitDefinition);
      }

      foreach (var kindOfQuantity in unitDefinitions.KindOfQuantities.Values)
      {
        this.kindOfQuantityMapping.Add(kindOfQuantity.Id, kindOfQuantity);
      }
    }

    private void AddBuildDefinition(UnitDefinition item)
    {
      var id = item.Id;

      // A duplicate id throws here, before any of the unit's codes are indexed.
      this.unitIdMapping.Add(id, item);

      foreach (var unitCode in item.UnitCodes)
      {
        switch (unitCode.Type)
        {
          // Indexed once per sub code, so a Hart code without sub codes cannot be found by code;
          // the other bus types ignore sub codes.
          case BusType.Hart:

            foreach (var subCode in unitCode.SubCodes)
            {
              var assembledCode = AssembleHartUnitCode(unitCode.Code, subCode);
              TryAddToStore(assembledCode, id, this.unitCodeIdHartMapping);
            }

            break;

          case BusType.Profibus:
            TryAddToStore(unitCode.Code, id, this.unitCodeIdProfibusMapping);
            break;

          case BusType.FoundationFieldbus:
            TryAddToStore(unitCode.Code, id, this.unitCodeIdFieldbusMapping);
            break;

          case BusType.Standard:
            TryAddToStore(unitCode.Code, id, this.unitCodeIdStandardMapping);
            break;
        }
      }
    }

    /// <summary>
    /// Overwrites the factors of the first conversion with the given id in the From or To list, as
    /// updateConversionType selects. An unknown unit, an unmatched id or any other update type
    /// throws ArgumentException.
    /// </summary>
    public void UpdateUnitConversionData(string unitId, string unitConversionId, CustomConversionInfoData conversionData, UpdateConversionType updateConversionType)
    {
      var unitDefinition = FindByUnitId(unitId);

      if (unitDefinition is null)
      {
        throw new ArgumentException(string.Format(ErrorMessages.UNIT_DEFINITION_BY_ID_NOT_FOUND, unitId));
      }

      if (updateConversionType == UpdateConversionType.UnitConversionFrom)
      {
        var foundUnitConversionInfoData = unitDefinition.UnitConversionsFrom.FirstOrDefault(m => m.Id == unitConversionId);

        if (foundUnitConversionInfoData is not null)
        {
          UpdateConversionInfo(foundUnitConversionInfoData.ConversionInfo, conversionData);
          return;
        }
      }
      else if (updateConversionType == UpdateConversionType.UnitConversionTo)
      {
        var foundUnitConversionInfoData = unitDefinition.UnitConversionsTo.FirstOrDefault(m => m.Id == unitConversionId);

        if (foundUnitConversionInfoData is not null)
        {
          UpdateConversionInfo(foundUnitConversionInfoData.ConversionInfo, conversionData);
          return;
        }
      }

      throw new ArgumentException(string.Format(ErrorMessages.UNIT_CONVERSION_INFO_BY_ID_NOT_FOUND, unitConversionId));
    }

    /// <summary>
    /// Validation runs before assembly, so a clash throws with nothing added. Codes repeated inside
    /// the custom unit itself are not checked and are dropped by TryAddToStore.
    /// </summary>
    public void AddCustomUnitDefinition(CustomUnitDefinition customUnitDefinition)
    {
      ValidateCustomUnitDefinition(customUnitDefinition);

      AddBuildDefinition(unitDefinitionAssembler.AssembleUnitDefiniton(customUnitDefinition));
    }

    /// <summary>
    /// Rejects a stored unit id and any code already in its bus index; each Hart code and class
    /// pair is checked separately.
    /// </summary>
    private void ValidateCustomUnitDefinition(CustomUnitDefinition customUnit)
    {
      var foundUnit = FindByUnitId(customUnit.Id);

      if (foundUnit is not null)
      {
        throw new ArgumentException(ErrorMessages.UNIT_ALREADY_EXISTS);
      }

      foreach (var unitCode in customUnit.UnitCodeInfo)
      {
        switch (unitCode.Type)
        {
          case UnitBusType.Hart:
            foreach (var subCode in unitCode.SubCodes)
            {
              var assembledCode = AssembleHartUnitCode(unitCode.UnitCode.ToString(), subCode.ToString());

              if (this.unitCodeIdHartMapping.ContainsKey(assembledCode))
              {
                throw new ArgumentException(ErrorMessages.HART_UNIT_CODE_EXISTS);
              }
            }

            break;

          case UnitBusType.Profibus:
            if (this.unitCodeIdProfibusMapping.ContainsKey(unitCode.UnitCode))
            {
              throw new ArgumentException(ErrorMessages.PROFIBUS_UNIT_CODE_EXISTS);
            }

            break;

          case UnitBusType.FoundationFieldbus:
            if (this.unitCodeIdFieldbusMapping.ContainsKey(unitCode.UnitCode))
            {
              throw new ArgumentException(ErrorMessages.FIELDBUS_UNIT_CODE_EXISTS);
            }

            break;

          case UnitBusType.Standard:
            if (this.unitCodeIdStandardMapping.ContainsKey(unitCode.UnitCode))
            {
              throw new ArgumentException(ErrorMessages.STANDARD_UNIT_CODE_EXISTS);
            }

            break;
        }
      }
    }

    /// <summary>
    /// Copies all four factors and the exactness flag, so default values in conversionData
    /// overwrite stored ones too.
    /// </summary>
    private void UpdateConversionInfo(IConversionInfo foundUnitConversionInfoData, CustomConversionInfoData conversionData)
    {
      foundUnitConversionInfoData.Divisor = conversionData.Divisor;
      foundUnitConversionInfoData.Multiplicand = conversionData.Multiplicand;
      foundUnitConversionInfoData.InitialAddend = conversionData.InitialAddend;
      foundUnitConversionInfoData.FinalAddend = conversionData.FinalAddend;
      foundUnitConversionInfoData.IsExact = conversionData.IsExact;
    }

    public List<IUnitDefinition> GetAllUserDefined()
    {
      return this.unitIdMapping.Values.Where(u => u.IsUserDefined).Cast<IUnitDefinition>().ToList();
    }

    /// <summary>
    /// The base unit is checked first, so when both ids are unknown the unit error is thrown. The
    /// unit is not checked to belong to that kind.
    /// </summary>
    public void UpdateBaseUnitForKindOfQuantity(string kinfOfQuantityId, string baseUnitId)
    {
      var kindOfQuantity = FindKindOfQuantityById(kinfOfQuantityId);
      var baseUnit = FindByUnitId(baseUnitId);

      if (baseUnit is null)
      {
        throw new ArgumentException(string.Format(ErrorMessages.UNIT_DEFINITION_BY_ID_NOT_FOUND, baseUnitId));
      }

      if (kindOfQuantity is null)
      {
        throw new ArgumentException(string.Format(ErrorMessages.KIND_OF_QUANTITY_BY_ID_NOT_FOUND, kinfOfQuantityId));
      }

      // For every unit, the kind named in its KindOfQuantityIds and each matching kind entry
      // inside its From and To conversions get the new base unit id.
      foreach (var unitDefinition in this.unitIdMapping.Values)
      {
        foreach (var kindOfQuantityToFind in unitDefinition.KindOfQuantityIds.Where(k => k == kindOfQuantity.Id))
        {
          if (this.kindOfQuantityMapping.TryGetValue(kindOfQuantityToFind, out var foundKindOfQuantity))
          {
            foundKindOfQuantity.BaseUnitId = baseUnit.Id;
          }
        }

        foreach (var linearUnitConversionFrom in unitDefinition.UnitConversionsFrom)
        {
          foreach (var linearUnitConversionFromKindOfQuantityConversion in linearUnitConversionFrom.KindOfQuantityConversion.Where(k => k.Id == kindOfQuantity.Id))
          {
            linearUnitConversionFromKindOfQuantityConversion.BaseUnitId = baseUnit.Id;
          }
        }

        foreach (var linearUnitConversionTo in unitDefinition.UnitConversionsTo)
        {
          foreach (var linearUnitConversionFromKindOfQuantityConversion in linearUnitConversionTo.KindOfQuantityConversion.Where(k => k.Id == kindOfQuantity.Id))
          {
            linearUnitConversionFromKindOfQuantityConversion.BaseUnitId = baseUnit.Id;
          }
        }
      }

      // Set directly as well, so the kind is updated even when no unit references it.
      kindOfQuantity.BaseUnitId = baseUnit.Id;
    }

    /// <summary>
    /// A new list holding the stored kind objects, so changing an item changes the storage.
    /// </summary>
    public List<KindOfQuantity> GetAllKindOfQuantities()
    {
      return this.kindOfQuantityMapping.Values.ToList();
    }
  }
}

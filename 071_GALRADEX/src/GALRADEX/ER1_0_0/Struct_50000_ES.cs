/*
 * Presents a run of 25 consecutive entries of a shared argument array, starting at Offset, as
 * named and typed parameters. Each property wraps its own slot the first time it is read and
 * caches that wrapper in a public field, so later reads return the same object. Number fields get
 * a plain TypedArgument. Selection fields get a FormatInfo-backed wrapper that converts between
 * raw integers and the entries of a keyed item list. Setters copy only the value into the cached
 * wrapper. ClassArguments walks all 25 slots in index order, consistent with StructureLength.
 */
using HMI.Core.ContractGeneration;
using System.Linq;
using System;
using System.Collections.Generic;
using TextResources;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using HMI.Core;
using HMI.Core.Services;
using GALRADEX.ER1_0_0;
#nullable enable
#pragma warning disable CS0105
using System.Resources;
using LogLibrary;
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Relies on ContractBase for the Arguments array, Environment and TextResourceManager that
    /// every factory method below reads. This class only adds the slot arithmetic relative to
    /// Offset and the per-parameter wrappers.
    /// </summary>
    public class Struct_50000_ES : ContractBase
    {
      /// <summary>
      /// Backing caches for the properties, one per slot. None has an initializer, so each is null
      /// until its property is first read. Because they are public, anything stored here from
      /// outside is what the matching getter returns, since the getter only builds a wrapper when
      /// the field is null.
      /// </summary>
      public TypedArgument<double> _Par_50000_TankHeight_mm; public TypedArgument<double> _Par_50002_BlockingDistance_mm; public TypedArgument<double> _Par_50004_TimeConstant_s; public TypedArgument<double> _Par_50006_EpsilonRProduct; public TypedArgument<double> _Par_50008_EpsilonRGas; public TypedArgument<double> _Par_50010_TrackingVelocity_m_mn; public TypedArgument<double> _Par_50012_TankBottomEnlargement_mm; public TypedArgument<double> _Par_50014_TankBottomOffset_mm; public TypedArgument<double> _Par_50016_ReferenceOffset_mm;      public Par_50018_TankType_FormatInfo_ItemTypedArgument<int> _Par_50018_TankType;      public Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<int> _Par_50019_EmptySpectrumEnable;      public Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<int> _Par_50020_TankBottomManagementEnable;      public Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<int> _Par_50021_OverfillEnable;      public Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<int> _Par_50022_MultipleReflectionEnable;      public Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<int> _Par_50023_MeasuringMode;      public Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<int> _Par_50024_SensorAlgoStatusDelay;      public Par_50025_AntennaType_FormatInfo_ItemTypedArgument<int> _Par_50025_AntennaType; public TypedArgument<int> _Par_50026_NumberSubBand; public TypedArgument<int> _Par_50027_NumberIntPoints; public TypedArgument<int> _Par_50028_HighPassFilterType; public TypedArgument<double> _Par_50029_MinimumPeakRequired; public TypedArgument<double> _Par_50031_OverfilThreshold; public TypedArgument<double> _Par_50033_MiniPlausibilityWindow_mm; public TypedArgument<double> _Par_50035_DeadBand_mm;      public Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<int> _Par_50037_FrequencyEstimator;
/// <summary>
/// The argument index locator for this structure
/// </summary>
public int Offset { get;  }
/// <summary>
/// The base receives the whole argument array, and offset marks where this structure's first slot
/// lies inside it. The array must hold at least offset + 25 entries. Nothing is checked here, and
/// because wrappers are built lazily, a short array only throws IndexOutOfRangeException when the
/// first out-of-range property is read.
/// </summary>
public Struct_50000_ES(IArgument [] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset ) : base ( arguments, environment, textResourceManager)
{
// Stored once and never changed. Every factory method adds its fixed slot number to this value, so
// all 25 wrappers stay aligned with one contiguous block of the array.
Offset = offset;
}
/// <summary>
/// Slot 0 of the block. The method is generic, but its property only ever calls it with double.
/// With offset 40 it reads Arguments[40].
/// </summary>
TypedArgument<T> CreatePar_50000_TankHeight_mm<T>()
{
  return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
}
public TypedArgument<double> Par_50000_TankHeight_mm
{
  get
  {
    // The null-coalescing assignment builds the wrapper on the first read and stores it. Every
    // later read returns that same instance until the field is overwritten.
    return _Par_50000_TankHeight_mm ?? ( _Par_50000_TankHeight_mm = CreatePar_50000_TankHeight_mm<double>());
  }
  set
  {
    // Reading the property here creates the wrapper if needed. Only value.Value is copied into it;
    // the wrapper passed in is not stored, so this property stays bound to Arguments[Offset]. A
    // null value throws NullReferenceException when .Value is read.
    Par_50000_TankHeight_mm.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50002_BlockingDistance_mm<T>()
{
  // Slot 1. With offset 40 this is Arguments[41]. The remaining double parameters follow the same
  // pattern, each adding one to the previous index.
  return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
}
public TypedArgument<double> Par_50002_BlockingDistance_mm
{
  get
  {
    return _Par_50002_BlockingDistance_mm ?? ( _Par_50002_BlockingDistance_mm = CreatePar_50002_BlockingDistance_mm<double>());
  }
  set
  {
    Par_50002_BlockingDistance_mm.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50004_TimeConstant_s<T>()
{
  // Slot 2. Like the others, it is created only on first access to its property.
  return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
}
public TypedArgument<double> Par_50004_TimeConstant_s
{
  get
  {
    return _Par_50004_TimeConstant_s ?? ( _Par_50004_TimeConstant_s = CreatePar_50004_TimeConstant_s<double>());
  }
  set
  {
    Par_50004_TimeConstant_s.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50006_EpsilonRProduct<T>()
{
  return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
}
public TypedArgument<double> Par_50006_EpsilonRProduct
{
  get
  {
    return _Par_50006_EpsilonRProduct ?? ( _Par_50006_EpsilonRProduct = CreatePar_50006_EpsilonRProduct<double>());
  }
  set
  {
    Par_50006_EpsilonRProduct.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50008_EpsilonRGas<T>()
{
  // Slot 4. With offset 40 it reads Arguments[44].
  return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
}
public TypedArgument<double> Par_50008_EpsilonRGas
{
  get
  {
    return _Par_50008_EpsilonRGas ?? ( _Par_50008_EpsilonRGas = CreatePar_50008_EpsilonRGas<double>());
  }
  set
  {
    Par_50008_EpsilonRGas.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50010_TrackingVelocity_m_mn<T>()
{
  return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
}
public TypedArgument<double> Par_50010_TrackingVelocity_m_mn
{
  get
  {
    return _Par_50010_TrackingVelocity_m_mn ?? ( _Par_50010_TrackingVelocity_m_mn = CreatePar_50010_TrackingVelocity_m_mn<double>());
  }
  set
  {
    Par_50010_TrackingVelocity_m_mn.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50012_TankBottomEnlargement_mm<T>()
{
  // Slot 6.
  return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
}
public TypedArgument<double> Par_50012_TankBottomEnlargement_mm
{
  get
  {
    return _Par_50012_TankBottomEnlargement_mm ?? ( _Par_50012_TankBottomEnlargement_mm = CreatePar_50012_TankBottomEnlargement_mm<double>());
  }
  set
  {
    Par_50012_TankBottomEnlargement_mm.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50014_TankBottomOffset_mm<T>()
{
  return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
}
public TypedArgument<double> Par_50014_TankBottomOffset_mm
{
  get
  {
    return _Par_50014_TankBottomOffset_mm ?? ( _Par_50014_TankBottomOffset_mm = CreatePar_50014_TankBottomOffset_mm<double>());
  }
  set
  {
    Par_50014_TankBottomOffset_mm.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50016_ReferenceOffset_mm<T>()
{
  // Slot 8, the last plain double before the first selection parameter at slot 9.
  return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
}
public TypedArgument<double> Par_50016_ReferenceOffset_mm
{
  get
  {
    return _Par_50016_ReferenceOffset_mm ?? ( _Par_50016_ReferenceOffset_mm = CreatePar_50016_ReferenceOffset_mm<double>());
  }
  set
  {
    Par_50016_ReferenceOffset_mm.Value = value.Value;
  }
}

Par_50018_TankType_FormatInfo_ItemTypedArgument<T> CreatePar_50018_TankType<T>()
{
// A fresh item list is built every time this factory runs, keyed by the string "par_50018"
// together with the environment and text resources. The lambdas below capture it, so the list
// lives as long as the wrapper that uses it.
var enumContainer = new Par_50018_TankType_FormatInfo<T>("par_50018", Environment, TextResourceManager);
  // Slot 9. The first delegate maps a raw value v to the first list entry whose Value is equal
  // under EnumFieldConverter, or to default when nothing matches. The second delegate turns an
  // entry back into a raw value. The full list is also passed so the wrapper can offer the
  // choices. Neither delegate uses its first parameter a.
  return new Par_50018_TankType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 9], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50018_TankType_FormatInfo_ItemTypedArgument<int> Par_50018_TankType
{
  get
  {
    return _Par_50018_TankType ?? ( _Par_50018_TankType = CreatePar_50018_TankType<int>());
  }
  set
  {
    // Copies only the raw value. Translation to and from list entries stays with the cached
    // wrapper and its delegates.
    Par_50018_TankType.Value = value.Value;
  }
}
Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50019_EmptySpectrumEnable<T>()
{
// Same construction as slot 9, with its own key "par_50019" and its own list instance.
var enumContainer = new Par_50019_EmptySpectrumEnable_FormatInfo<T>("par_50019", Environment, TextResourceManager);
  // Slot 10. The lookup and reverse conversion work exactly as for slot 9.
  return new Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 10], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<int> Par_50019_EmptySpectrumEnable
{
  get
  {
    return _Par_50019_EmptySpectrumEnable ?? ( _Par_50019_EmptySpectrumEnable = CreatePar_50019_EmptySpectrumEnable<int>());
  }
  set
  {
    Par_50019_EmptySpectrumEnable.Value = value.Value;
  }
}
Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50020_TankBottomManagementEnable<T>()
{
var enumContainer = new Par_50020_TankBottomManagementEnable_FormatInfo<T>("par_50020", Environment, TextResourceManager);
  // Slot 11. The item list is keyed "par_50020".
  return new Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 11], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<int> Par_50020_TankBottomManagementEnable
{
  get
  {
    return _Par_50020_TankBottomManagementEnable ?? ( _Par_50020_TankBottomManagementEnable = CreatePar_50020_TankBottomManagementEnable<int>());
  }
  set
  {
    Par_50020_TankBottomManagementEnable.Value = value.Value;
  }
}
Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50021_OverfillEnable<T>()
{
var enumContainer = new Par_50021_OverfillEnable_FormatInfo<T>("par_50021", Environment, TextResourceManager);
  // Slot 12. The item list is keyed "par_50021".
  return new Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 12], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<int> Par_50021_OverfillEnable
{
  get
  {
    return _Par_50021_OverfillEnable ?? ( _Par_50021_OverfillEnable = CreatePar_50021_OverfillEnable<int>());
  }
  set
  {
    Par_50021_OverfillEnable.Value = value.Value;
  }
}
Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50022_MultipleReflectionEnable<T>()
{
var enumContainer = new Par_50022_MultipleReflectionEnable_FormatInfo<T>("par_50022", Environment, TextResourceManager);
  // Slot 13. The item list is keyed "par_50022".
  return new Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 13], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<int> Par_50022_MultipleReflectionEnable
{
  get
  {
    return _Par_50022_MultipleReflectionEnable ?? ( _Par_50022_MultipleReflectionEnable = CreatePar_50022_MultipleReflectionEnable<int>());
  }
  set
  {
    Par_50022_MultipleReflectionEnable.Value = value.Value;
  }
}
Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<T> CreatePar_50023_MeasuringMode<T>()
{
var enumContainer = new Par_50023_MeasuringMode_FormatInfo<T>("par_50023", Environment, TextResourceManager);
  // Slot 14. The item list is keyed "par_50023".
  return new Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 14], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<int> Par_50023_MeasuringMode
{
  get
  {
    return _Par_50023_MeasuringMode ?? ( _Par_50023_MeasuringMode = CreatePar_50023_MeasuringMode<int>());
  }
  set
  {
    Par_50023_MeasuringMode.Value = value.Value;
  }
}
Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<T> CreatePar_50024_SensorAlgoStatusDelay<T>()
{
var enumContainer = new Par_50024_SensorAlgoStatusDelay_FormatInfo<T>("par_50024", Environment, TextResourceManager);
  // Slot 15. The item list is keyed "par_50024".
  return new Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 15], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<int> Par_50024_SensorAlgoStatusDelay
{
  get
  {
    return _Par_50024_SensorAlgoStatusDelay ?? ( _Par_50024_SensorAlgoStatusDelay = CreatePar_50024_SensorAlgoStatusDelay<int>());
  }
  set
  {
    Par_50024_SensorAlgoStatusDelay.Value = value.Value;
  }
}
Par_50025_AntennaType_FormatInfo_ItemTypedArgument<T> CreatePar_50025_AntennaType<T>()
{
var enumContainer = new Par_50025_AntennaType_FormatInfo<T>("par_50025", Environment, TextResourceManager);
  // Slot 16, the end of the run of selection parameters that started at slot 9.
  return new Par_50025_AntennaType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 16], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50025_AntennaType_FormatInfo_ItemTypedArgument<int> Par_50025_AntennaType
{
  get
  {
    return _Par_50025_AntennaType ?? ( _Par_50025_AntennaType = CreatePar_50025_AntennaType<int>());
  }
  set
  {
    Par_50025_AntennaType.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50026_NumberSubBand<T>()
{
  // Slot 17. Although this is an int, it is a plain TypedArgument with no item list, so no
  // raw-value-to-entry lookup happens here, unlike slots 9 to 16.
  return new TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
}
public TypedArgument<int> Par_50026_NumberSubBand
{
  get
  {
    return _Par_50026_NumberSubBand ?? ( _Par_50026_NumberSubBand = CreatePar_50026_NumberSubBand<int>());
  }
  set
  {
    Par_50026_NumberSubBand.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50027_NumberIntPoints<T>()
{
  // Slot 18, another plain int.
  return new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
}
public TypedArgument<int> Par_50027_NumberIntPoints
{
  get
  {
    return _Par_50027_NumberIntPoints ?? ( _Par_50027_NumberIntPoints = CreatePar_50027_NumberIntPoints<int>());
  }
  set
  {
    Par_50027_NumberIntPoints.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50028_HighPassFilterType<T>()
{
  // Slot 19. Despite its name, it is a plain int with no item list.
  return new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
}
public TypedArgument<int> Par_50028_HighPassFilterType
{
  get
  {
    return _Par_50028_HighPassFilterType ?? ( _Par_50028_HighPassFilterType = CreatePar_50028_HighPassFilterType<int>());
  }
  set
  {
    Par_50028_HighPassFilterType.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50029_MinimumPeakRequired<T>()
{
  // Slot 20. Doubles resume here and continue through slot 23.
  return new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
}
public TypedArgument<double> Par_50029_MinimumPeakRequired
{
  get
  {
    return _Par_50029_MinimumPeakRequired ?? ( _Par_50029_MinimumPeakRequired = CreatePar_50029_MinimumPeakRequired<double>());
  }
  set
  {
    Par_50029_MinimumPeakRequired.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50031_OverfilThreshold<T>()
{
  // Slot 21. With offset 40 it reads Arguments[61].
  return new TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
}
public TypedArgument<double> Par_50031_OverfilThreshold
{
  get
  {
    return _Par_50031_OverfilThreshold ?? ( _Par_50031_OverfilThreshold = CreatePar_50031_OverfilThreshold<double>());
  }
  set
  {
    Par_50031_OverfilThreshold.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50033_MiniPlausibilityWindow_mm<T>()
{
  // Slot 22.
  return new TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
}
public TypedArgument<double> Par_50033_MiniPlausibilityWindow_mm
{
  get
  {
    return _Par_50033_MiniPlausibilityWindow_mm ?? ( _Par_50033_MiniPlausibilityWindow_mm = CreatePar_50033_MiniPlausibilityWindow_mm<double>());
  }
  set
  {
    Par_50033_MiniPlausibilityWindow_mm.Value = value.Value;
  }
}

TypedArgument<T> CreatePar_50035_DeadBand_mm<T>()
{
  // Slot 23, the last plain slot.
  return new TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
}
public TypedArgument<double> Par_50035_DeadBand_mm
{
  get
  {
    return _Par_50035_DeadBand_mm ?? ( _Par_50035_DeadBand_mm = CreatePar_50035_DeadBand_mm<double>());
  }
  set
  {
    Par_50035_DeadBand_mm.Value = value.Value;
  }
}
Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<T> CreatePar_50037_FrequencyEstimator<T>()
{
// The only selection parameter outside slots 9 to 16. It uses its own key "par_50037".
var enumContainer = new Par_50037_FrequencyEstimator_FormatInfo<T>("par_50037", Environment, TextResourceManager);
  // Slot 24, the highest index used, so Offset + 24 must be inside the array. The delegates behave
  // as for slot 9: lookup by EnumFieldConverter equality with a default fallback, and conversion
  // back from an entry's value.
  return new Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 24], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),enumContainer.All);
}
public Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<int> Par_50037_FrequencyEstimator
{
  get
  {
    return _Par_50037_FrequencyEstimator ?? ( _Par_50037_FrequencyEstimator = CreatePar_50037_FrequencyEstimator<int>());
  }
  set
  {
    Par_50037_FrequencyEstimator.Value = value.Value;
  }
}

/// <summary>
/// The length of the structure in argument count
/// </summary>
public int StructureLength
{
  get
  {
    // Fixed at 25 because slots 0 through 24 are used, and it must match both the highest slot
    // plus one and the number of items ClassArguments yields. Adding or removing a parameter
    // requires changing all three together.
    return 25;
  }
}
/// <summary>
/// Argument getter needed for traversal of all arguments in the structure
/// </summary>
public IEnumerable<IArgument > ClassArguments
{
  get
  {
    // Yields through the properties rather than the fields. A full enumeration therefore creates
    // every wrapper that has not yet been built and indexes slots Offset through Offset + 24. The
    // order below follows slot order.
    yield return Par_50000_TankHeight_mm;
    yield return Par_50002_BlockingDistance_mm;
    yield return Par_50004_TimeConstant_s;
    yield return Par_50006_EpsilonRProduct;
    yield return Par_50008_EpsilonRGas;
    yield return Par_50010_TrackingVelocity_m_mn;
    yield return Par_50012_TankBottomEnlargement_mm;
    yield return Par_50014_TankBottomOffset_mm;
    yield return Par_50016_ReferenceOffset_mm;
    // Selection wrappers are yielded as IArgument. Callers that walk this sequence see them
    // through that interface only.
    yield return Par_50018_TankType;
    yield return Par_50019_EmptySpectrumEnable;
    yield return Par_50020_TankBottomManagementEnable;
    yield return Par_50021_OverfillEnable;
    yield return Par_50022_MultipleReflectionEnable;
    yield return Par_50023_MeasuringMode;
    yield return Par_50024_SensorAlgoStatusDelay;
    yield return Par_50025_AntennaType;
    // From here the sequence covers slots 17 to 24, ending with the selection parameter at slot
    // 24.
    yield return Par_50026_NumberSubBand;
    yield return Par_50027_NumberIntPoints;
    yield return Par_50028_HighPassFilterType;
    yield return Par_50029_MinimumPeakRequired;
    yield return Par_50031_OverfilThreshold;
    yield return Par_50033_MiniPlausibilityWindow_mm;
    yield return Par_50035_DeadBand_mm;
    // This is the 25th and final item, matching StructureLength.
    yield return Par_50037_FrequencyEstimator;
  }
}
/// <summary>
/// Text resource getter needed for traversal of localization entries in the contract
/// </summary>
public IEnumerable<ITextResource > TextResources
{
  get
  {
    // Yields an empty sequence, so this structure lists no localization entries of its own. The
    // selection parameters receive TextResourceManager directly through their factories instead.
    yield break;
  }
}
}
}

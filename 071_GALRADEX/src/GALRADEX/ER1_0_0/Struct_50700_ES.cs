/*
 * Gives typed, lazily built views over sixteen consecutive entries of a shared argument array,
 * starting at an offset the caller supplies. Fourteen entries are wrapped together with an item
 * container for that parameter, which translates between a raw value and one of its listed items.
 * The entries for 50707 and 50715 are wrapped as plain integer arguments. Each view is built by a
 * private factory on its first read and cached in a public field, and setters then copy only the
 * value into that cached view. ClassArguments walks all sixteen in index order, and TextResources
 * is empty.
 */
using System.Linq;

namespace GALRADEX.ER1_0_0;
#nullable disable

/// <summary>
/// Every factory below reads Arguments, Environment and TextResourceManager from the base class,
/// which gets them from the constructor. This class adds only the starting offset into Arguments.
/// </summary>
public class Struct_50700_ES : HMI.Core.ContractGeneration.ContractBase
{
    /// <summary>
    /// Cache fields, one per parameter, are null until the matching property is first read. Because
    /// they are public, they can also be assigned directly; the getter then returns the assigned
    /// object and no factory runs. The field order mirrors the argument order, Offset through
    /// Offset + 15.
    /// </summary>
    public Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<int> _Par_50700_LocDisp_Language;
    public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<int> _Par_50701_LocDisp_LengthUnit;
    public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _Par_50702_LocDisp_ConversionTableUnit;
    public Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _Par_50703_LocDisp_TotaliserUnit;
    public Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _Par_50704_LocDisp_TemperatureUnit;
    public Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<int> _Par_50705_LocDisp_1stPage_Variable;
    public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50706_LocDisp_1stPage_DisplayFormat;
    /// <summary>
    /// This entry and _Par_50715_LocDisp_Contrast are plain integer arguments with no item
    /// container, so no value-to-item lookup exists for them.
    /// </summary>
    public HMI.Core.TypedArgument<int> _Par_50707_LocDisp_2ndPage_LineNumber;
    public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<int> _Par_50708_LocDisp_2ndPage_1stVariable;
    public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50709_LocDisp_2ndPage_1stDisplayFormat;
    public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<int> _Par_50710_LocDisp_2ndPage_2ndVariable;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50711_LocDisp_2ndPage_2ndDisplayFormat;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<int> _Par_50712_LocDisp_2ndPage_3rdVariable;
    public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50713_LocDisp_2ndPage_3rtDisplayFormat;
    public Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<int> _Par_50714_LocDisp_Backlight;
    public HMI.Core.TypedArgument<int> _Par_50715_LocDisp_Contrast;

    /// <summary>
    /// Index in Arguments of the first of the sixteen entries; entry n of the block (the parameter
    /// number minus 50700) sits at Offset + n. It is not checked, so Arguments must hold an entry
    /// at Offset + 15 for every property to be readable. For example, with Offset 40, Par_50712
    /// reads Arguments[52].
    /// </summary>
    public int Offset { get; }

    /// <summary>
    /// Only stores the offset and builds no wrapper, so indexing into Arguments first happens when
    /// a property is read, not here.
    /// </summary>
    public Struct_50700_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) :
        base(arguments, environment, textResourceManager)
    {
        Offset = offset;
    }

    /// <summary>
    /// Builds the wrapper for the entry at Offset, together with an item container keyed
    /// "par_50700". The same pattern repeats for each item-backed parameter below, changing only
    /// the key, the container type and the index added to Offset.
    /// </summary>
    private Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<T> CreatePar_50700_LocDisp_Language<T>()
    {
        // One container per factory call, captured by both lambdas, so every lookup made by the
        // resulting wrapper uses this same item list.
        var enumContainer = new Par_50700_LocDisp_Language_FormatInfo<T>("par_50700", Environment, TextResourceManager);
        // The first lambda maps a raw value v to the first item whose Value matches v under
        // EnumFieldConverter<T>.Equality; if nothing matches, FirstOrDefault gives the default,
        // and if two items share a value the earlier one wins. The second lambda turns an item
        // back into an int through ConvertFrom<int>. The container's full list is passed as well.
        return new Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<int> Par_50700_LocDisp_Language
    {
        // The factory runs only while the field is null, and its result is cached, so later reads
        // return the same object.
        get => _Par_50700_LocDisp_Language ?? (_Par_50700_LocDisp_Language = CreatePar_50700_LocDisp_Language<int>());
        // The setter writes into the cached field directly rather than through the getter, so the
        // property must have been read, or the field assigned, beforehand. Both sides are cast to
        // TypedArgument<int> and only Value is copied, so the cached wrapper and its container
        // stay in place and the object passed in is not kept.
        set => ((HMI.Core.TypedArgument<int>)_Par_50700_LocDisp_Language).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50701_LocDisp_LengthUnit<T>()
    {
        var enumContainer = new Par_50701_LocDisp_LengthUnit_FormatInfo<T>("par_50701", Environment, TextResourceManager);
        // Second entry of the block, Arguments[Offset + 1].
        return new Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<int> Par_50701_LocDisp_LengthUnit
    {
        get => _Par_50701_LocDisp_LengthUnit ?? (_Par_50701_LocDisp_LengthUnit = CreatePar_50701_LocDisp_LengthUnit<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50701_LocDisp_LengthUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50702_LocDisp_ConversionTableUnit<T>()
    {
        var enumContainer = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo<T>("par_50702", Environment, TextResourceManager);
        // With Offset 0, this reads Arguments[2].
        return new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> Par_50702_LocDisp_ConversionTableUnit
    {
        get => _Par_50702_LocDisp_ConversionTableUnit ?? (_Par_50702_LocDisp_ConversionTableUnit = CreatePar_50702_LocDisp_ConversionTableUnit<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50702_LocDisp_ConversionTableUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50703_LocDisp_TotaliserUnit<T>()
    {
        var enumContainer = new Par_50703_LocDisp_TotaliserUnit_FormatInfo<T>("par_50703", Environment, TextResourceManager);
        return new Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<int> Par_50703_LocDisp_TotaliserUnit
    {
        get => _Par_50703_LocDisp_TotaliserUnit ?? (_Par_50703_LocDisp_TotaliserUnit = CreatePar_50703_LocDisp_TotaliserUnit<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50703_LocDisp_TotaliserUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50704_LocDisp_TemperatureUnit<T>()
    {
        var enumContainer = new Par_50704_LocDisp_TemperatureUnit_FormatInfo<T>("par_50704", Environment, TextResourceManager);
        return new Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<int> Par_50704_LocDisp_TemperatureUnit
    {
        get => _Par_50704_LocDisp_TemperatureUnit ?? (_Par_50704_LocDisp_TemperatureUnit = CreatePar_50704_LocDisp_TemperatureUnit<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50704_LocDisp_TemperatureUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<T> CreatePar_50705_LocDisp_1stPage_Variable<T>()
    {
        var enumContainer = new Par_50705_LocDisp_1stPage_Variable_FormatInfo<T>("par_50705", Environment, TextResourceManager);
        return new Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<int> Par_50705_LocDisp_1stPage_Variable
    {
        get => _Par_50705_LocDisp_1stPage_Variable ?? (_Par_50705_LocDisp_1stPage_Variable = CreatePar_50705_LocDisp_1stPage_Variable<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50705_LocDisp_1stPage_Variable).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50706_LocDisp_1stPage_DisplayFormat<T>()
    {
        var enumContainer = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo<T>("par_50706", Environment, TextResourceManager);
        return new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50706_LocDisp_1stPage_DisplayFormat
    {
        get => _Par_50706_LocDisp_1stPage_DisplayFormat ?? (_Par_50706_LocDisp_1stPage_DisplayFormat = CreatePar_50706_LocDisp_1stPage_DisplayFormat<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50706_LocDisp_1stPage_DisplayFormat).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    /// <summary>
    /// Plain factory that wraps Arguments[Offset + 7] with the text resource manager only, so no
    /// container or conversion lambdas exist for this entry.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50707_LocDisp_2ndPage_LineNumber<T>()
    {
        return new HMI.Core.TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50707_LocDisp_2ndPage_LineNumber
    {
        get => _Par_50707_LocDisp_2ndPage_LineNumber ?? (_Par_50707_LocDisp_2ndPage_LineNumber = CreatePar_50707_LocDisp_2ndPage_LineNumber<int>());
        // The same order rule as the item-backed setters applies: the cached field must already
        // exist, and only Value is copied into it. No cast is needed here because both sides are
        // already TypedArgument<int>.
        set => _Par_50707_LocDisp_2ndPage_LineNumber.Value = value.Value;
    }

    private Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50708_LocDisp_2ndPage_1stVariable<T>()
    {
        var enumContainer = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo<T>("par_50708", Environment, TextResourceManager);
        // Entries stay one index apart even across the plain entry at Offset + 7, so this one
        // reads Offset + 8.
        return new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 8], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<int> Par_50708_LocDisp_2ndPage_1stVariable
    {
        get => _Par_50708_LocDisp_2ndPage_1stVariable ?? (_Par_50708_LocDisp_2ndPage_1stVariable = CreatePar_50708_LocDisp_2ndPage_1stVariable<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50708_LocDisp_2ndPage_1stVariable).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50709_LocDisp_2ndPage_1stDisplayFormat<T>()
    {
        var enumContainer = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo<T>("par_50709", Environment, TextResourceManager);
        // With Offset 100, Par_50709 reads Arguments[109].
        return new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 9], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50709_LocDisp_2ndPage_1stDisplayFormat
    {
        get => _Par_50709_LocDisp_2ndPage_1stDisplayFormat ?? (_Par_50709_LocDisp_2ndPage_1stDisplayFormat = CreatePar_50709_LocDisp_2ndPage_1stDisplayFormat<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50709_LocDisp_2ndPage_1stDisplayFormat).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50710_LocDisp_2ndPage_2ndVariable<T>()
    {
        var enumContainer = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo<T>("par_50710", Environment, TextResourceManager);
        return new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 10], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<int> Par_50710_LocDisp_2ndPage_2ndVariable
    {
        get => _Par_50710_LocDisp_2ndPage_2ndVariable ?? (_Par_50710_LocDisp_2ndPage_2ndVariable = CreatePar_50710_LocDisp_2ndPage_2ndVariable<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50710_LocDisp_2ndPage_2ndVariable).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50711_LocDisp_2ndPage_2ndDisplayFormat<T>()
    {
        var enumContainer = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo<T>("par_50711", Environment, TextResourceManager);
        return new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 11], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50711_LocDisp_2ndPage_2ndDisplayFormat
    {
        get => _Par_50711_LocDisp_2ndPage_2ndDisplayFormat ?? (_Par_50711_LocDisp_2ndPage_2ndDisplayFormat = CreatePar_50711_LocDisp_2ndPage_2ndDisplayFormat<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50711_LocDisp_2ndPage_2ndDisplayFormat).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50712_LocDisp_2ndPage_3rdVariable<T>()
    {
        var enumContainer = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo<T>("par_50712", Environment, TextResourceManager);
        return new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 12], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<int> Par_50712_LocDisp_2ndPage_3rdVariable
    {
        get => _Par_50712_LocDisp_2ndPage_3rdVariable ?? (_Par_50712_LocDisp_2ndPage_3rdVariable = CreatePar_50712_LocDisp_2ndPage_3rdVariable<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50712_LocDisp_2ndPage_3rdVariable).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50713_LocDisp_2ndPage_3rtDisplayFormat<T>()
    {
        var enumContainer = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo<T>("par_50713", Environment, TextResourceManager);
        return new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 13], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50713_LocDisp_2ndPage_3rtDisplayFormat
    {
        get => _Par_50713_LocDisp_2ndPage_3rtDisplayFormat ?? (_Par_50713_LocDisp_2ndPage_3rtDisplayFormat = CreatePar_50713_LocDisp_2ndPage_3rtDisplayFormat<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50713_LocDisp_2ndPage_3rtDisplayFormat).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<T> CreatePar_50714_LocDisp_Backlight<T>()
    {
        var enumContainer = new Par_50714_LocDisp_Backlight_FormatInfo<T>("par_50714", Environment, TextResourceManager);
        // Entry 14 of the block; with Offset 0 it reads Arguments[14].
        return new Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 14], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>( e.Value), enumContainer.All);
    }

    public Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<int> Par_50714_LocDisp_Backlight
    {
        get => _Par_50714_LocDisp_Backlight ?? (_Par_50714_LocDisp_Backlight = CreatePar_50714_LocDisp_Backlight<int>());
        set => ((HMI.Core.TypedArgument<int>)_Par_50714_LocDisp_Backlight).Value = ((HMI.Core.TypedArgument<int>)value).Value;
    }

    private HMI.Core.TypedArgument<T> CreatePar_50715_LocDisp_Contrast<T>()
    {
        // Last entry of the block at Offset + 15, which gives the sixteen indices from Offset to
        // Offset + 15.
        return new HMI.Core.TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50715_LocDisp_Contrast
    {
        get => _Par_50715_LocDisp_Contrast ?? (_Par_50715_LocDisp_Contrast = CreatePar_50715_LocDisp_Contrast<int>());
        set => _Par_50715_LocDisp_Contrast.Value = value.Value;
    }


    /// <summary>
    /// Matches the sixteen indices the factories use and the sixteen items ClassArguments yields,
    /// so adding or removing a parameter means changing all three together.
    /// </summary>
    public int StructureLength => 16;

    /// <summary>
    /// An iterator: nothing is built until it is enumerated. Each yield goes through a property
    /// getter, so a full enumeration creates and caches all sixteen wrappers, while stopping early
    /// creates only those reached so far. The yield order is the index order, Offset to Offset +
    /// 15.
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
        get
        {
            yield return Par_50700_LocDisp_Language;
            yield return Par_50701_LocDisp_LengthUnit;
            yield return Par_50702_LocDisp_ConversionTableUnit;
            yield return Par_50703_LocDisp_TotaliserUnit;
            yield return Par_50704_LocDisp_TemperatureUnit;
            yield return Par_50705_LocDisp_1stPage_Variable;
            yield return Par_50706_LocDisp_1stPage_DisplayFormat;
            // The plain entry is yielded in its own index position between the item-backed ones,
            // keeping the sequence aligned with Arguments.
            yield return Par_50707_LocDisp_2ndPage_LineNumber;
            yield return Par_50708_LocDisp_2ndPage_1stVariable;
            yield return Par_50709_LocDisp_2ndPage_1stDisplayFormat;
            yield return Par_50710_LocDisp_2ndPage_2ndVariable;
            yield return Par_50711_LocDisp_2ndPage_2ndDisplayFormat;
            yield return Par_50712_LocDisp_2ndPage_3rdVariable;
            yield return Par_50713_LocDisp_2ndPage_3rtDisplayFormat;
            yield return Par_50714_LocDisp_Backlight;
            yield return Par_50715_LocDisp_Contrast;
        }
    }

    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
        get
        {
            // The iterator ends at once, so the sequence is always empty and this struct
            // contributes no text resources of its own.
            yield break;
        }
    }
}

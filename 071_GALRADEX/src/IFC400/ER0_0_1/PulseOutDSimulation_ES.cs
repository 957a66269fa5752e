/*
 * Exposes five consecutive slots of a raw argument array as combo-style typed arguments whose
 * selectable entries are read lazily from enumeration data. An enumeration container creates its
 * entries on first access, each keyed by a string id passed to the container's ValuesGetter. Each
 * entry reads its Name, Help, Value, Image and ExtraInformation fields through EnumFieldConverter
 * when first asked and then keeps them. The typed-argument classes expose the entry types through
 * the general IStandardComboMember<T> interface. The contract class builds each typed argument on
 * first property read and binds it to Arguments[Offset + i] with two conversion lambdas; a
 * property must be read before it is assigned.
 */
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Linq;
using Contract= IFC400.ER0_0_1;
using TextResources;

namespace IFC400.ER0_0_1
{
#region Enums
/// <summary>
/// Enumeration container with two entries. Each entry is built on first access and then reused, so
/// repeated reads and repeated passes over All return the same instances.
/// </summary>
public class PulseOutDSimulationValid_FormatInfo<T> : EnumBase, ILocalizable
{
    public PulseOutDSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

    public PulseOutDSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
    public PulseOutDSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
    {
        get
        {
            // The id string is the key the entry later hands to ValuesGetter to look up its own
            // fields.
            return _SimulationValidValue0_Text ?? (
                _SimulationValidValue0_Text = new PulseOutDSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
        }
    }
    public PulseOutDSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
    public PulseOutDSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
    {
        get
        {
            return _SimulationValidValue1_Text ?? (
                _SimulationValidValue1_Text = new PulseOutDSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
        }
    }

    /// <summary>
    /// Yields the entries in a fixed order, and each pass can trigger their lazy creation. Code
    /// that builds a typed argument from this sequence sees its entries in this order.
    /// </summary>
    public IEnumerable<PulseOutDSimulationValid_FormatInfo_Item<T>> All
    {
        get
        {
            yield return SimulationValidValue0_Text;
            yield return SimulationValidValue1_Text;
        }
    }
}


/// <summary>
/// Adapter that lets generic combo code work with this entry type through
/// IStandardComboMember&lt;T&gt;. The conversions and the list of allowed values all come from the
/// caller, usually a contract's Create method.
/// </summary>
public class PulseOutDSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutDSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
{

    public PulseOutDSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutDSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<PulseOutDSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<PulseOutDSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
    /// <summary>
    /// The getter only upcasts the typed value. The setter downcasts, so a member of some other
    /// IStandardComboMember&lt;T&gt; type throws InvalidCastException, while null passes through
    /// the cast unchanged.
    /// </summary>
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
        get
        {
            return (HMI.Core.ContractGeneration.IStandardComboMember<T>)ValueAsCombo;
        }
        set
        {
          ValueAsCombo = (PulseOutDSimulationValid_FormatInfo_Item<T>)value;
        }
    }
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
        get
        {
            // Re-yields the typed values lazily and in the same order, casting each one; nothing
            // is copied into a list.
            foreach (var e in this.AllValues) yield return (HMI.Core.ContractGeneration.IStandardComboMember<T>)e;
        }
    }
}

/// <summary>
/// A single enumeration entry. Its fields are not stored up front but are fetched from dataGetter
/// by the pair (id, field name) when first requested.
/// </summary>
public class PulseOutDSimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
{
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    public PulseOutDSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
        this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager;
    }

    string _Name;
    bool _Name_isParsed;
    public string Name
    {
        get
        {
            // A separate flag, rather than a null or zero test, marks the field as read. A null or
            // 0 result is therefore cached as well, and the converter is never called a second
            // time for this field.
            if (!_Name_isParsed)
            {
                _Name_isParsed = true;
                _Name = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name));
            }
            return _Name;
        }
    }

    string _Help;
    bool _Help_isParsed;
    public string Help
    {
        get
        {
            if (!_Help_isParsed)
            {
                _Help_isParsed = true;
                _Help = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help));
            }
            return _Help;
        }
    }

    int _Value;
    bool _Value_isParsed;
    /// <summary>
    /// The raw numeric value of the entry. The contract's conversions compare against this value
    /// and convert it to T.
    /// </summary>
    public int Value
    {
        get
        {
            if (!_Value_isParsed)
            {
                _Value_isParsed = true;
                _Value = EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
            }
            return _Value;
        }
    }

    string _Image;
    bool _Image_isParsed;
    public string Image
    {
        get
        {
            if (!_Image_isParsed)
            {
                _Image_isParsed = true;
                _Image = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image));
            }
            return _Image;
        }
    }

    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation
    {
        get
        {
            if (!_ExtraInformation_isParsed)
            {
                _ExtraInformation_isParsed = true;
                _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation));
            }
            return _ExtraInformation;
        }
    }
    /// <summary>
    /// Converts the cached int Value to T through ConvertFrom&lt;int&gt;. The contract in this file
    /// always uses T = int, so this becomes a conversion from int to int.
    /// </summary>
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
        get
        {
            return (T)EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
        }
    }

    /// <summary>
    /// Wraps the cached Name string as an ITextResource on every call; the wrapped object itself is
    /// not cached.
    /// </summary>
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
        get
        {
            return (TextResources.ITextResource)EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
        }
    }

    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
        get
        {
            return (TextResources.ITextResource)EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
        }
    }

    /// <summary>
    /// Passes the cached string through ConvertFrom&lt;string&gt; and returns it through the
    /// interface.
    /// </summary>
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
        get
        {
            return (string)EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
        }
    }

}
#endregion


#region DeviceContractMain
/// <summary>
/// Contract that maps five argument slots, starting at Offset, to typed combo arguments. Each slot
/// is created on demand and kept, so every later read returns the same wrapper around the same
/// IArgument.
/// </summary>
public class StatusOutDSimulation_ES : ContractBase
{
    /// <summary>
    /// Index of the first slot this contract uses. With Offset = 10, the properties bind
    /// Arguments[10] through Arguments[14].
    /// </summary>
    public int Offset { get; }
    public StatusOutDSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) { Offset = offset; }



    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_11040_28_SOLS_D_Simulation_Control;
    /// <summary>
    /// Builds the container with its lookup name and wraps slot Offset + 0. The forward conversion
    /// returns the first entry whose Value equals v according to
    /// EnumFieldConverter&lt;T&gt;.Equality, or null if none matches. For example, if v is 1 and
    /// only the second entry's Value parsed to 1, that entry is returned. The reverse conversion
    /// turns an entry's int Value back into T.
    /// </summary>
    private Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_11040_28_SOLS_D_Simulation_Control<T>()
    {
        var enumContainer = new Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo<T>("gdc_11040_28_SOLS_D_Simulation_Control", Environment, TextResourceManager);
        // The same container instance supplies both the lookup and the allValues list. Because it
        // caches its entries, the entry found by the lookup is the same object that appears in the
        // list.
        return new Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager, new TypedArgumentConversion<T, Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality((T)v, e.Value))), new TypedArgumentConversion<Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>, T>((a, e) => (T)EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
    }
    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_11040_28_SOLS_D_Simulation_Control
    {
        // Created once with T fixed to int and then stored in the public field.
        get { return _Gdc_11040_28_SOLS_D_Simulation_Control ?? (_Gdc_11040_28_SOLS_D_Simulation_Control = CreateGdc_11040_28_SOLS_D_Simulation_Control<int>()); }
        // Copies only the incoming argument's Value into the cached instance instead of replacing
        // it. The getter must therefore have run first, otherwise the field is still null.
        set { _Gdc_11040_28_SOLS_D_Simulation_Control.Value = value.Value; }
    }

    public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<int> _Gdc_11041_28_SOLS_D_Simulation_Value_Clone;
    private Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T> CreateGdc_11041_28_SOLS_D_Simulation_Value_Clone<T>()
    {
        var enumContainer = new Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo<T>("gdc_11041_28_SOLS_D_Simulation_Value_Clone", Environment, TextResourceManager);
        // Same pattern as the first slot, bound to slot Offset + 1.
        return new Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality((T)v, e.Value))), new TypedArgumentConversion<Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>, T>((a, e) => (T)EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
    }
    public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<int> Gdc_11041_28_SOLS_D_Simulation_Value_Clone
    {
        get { return _Gdc_11041_28_SOLS_D_Simulation_Value_Clone ?? (_Gdc_11041_28_SOLS_D_Simulation_Value_Clone = CreateGdc_11041_28_SOLS_D_Simulation_Value_Clone<int>()); }
        // Same precondition as the other setters: the cached instance must already exist.
        set { _Gdc_11041_28_SOLS_D_Simulation_Value_Clone.Value = value.Value; }
    }

    public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
    private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
    {
        var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
        // Slot Offset + 2, built the same way with its own container name.
        return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, new TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality((T)v, e.Value))), new TypedArgumentConversion<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>, T>((a, e) => (T)EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
    }
    public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit
    {
        get { return _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>()); }
        set { _Gdc_42186_32_Einheit_no_unit.Value = value.Value; }
    }

    public StatusOutDSimulationValid_FormatInfo_ItemTypedArgument<int> _StatusOutDSimulationValid;
    private StatusOutDSimulationValid_FormatInfo_ItemTypedArgument<T> CreateStatusOutDSimulationValid<T>()
    {
        var enumContainer = new StatusOutDSimulationValid_FormatInfo<T>("StatusOutDSimulationValid", Environment, TextResourceManager);
        // Slot Offset + 3. The container name here has no "gdc_" prefix, unlike the first three.
        return new StatusOutDSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, new TypedArgumentConversion<T, StatusOutDSimulationValid_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality((T)v, e.Value))), new TypedArgumentConversion<StatusOutDSimulationValid_FormatInfo_Item<T>, T>((a, e) => (T)EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
    }
    public StatusOutDSimulationValid_FormatInfo_ItemTypedArgument<int> StatusOutDSimulationValid
    {
        get { return _StatusOutDSimulationValid ?? (_StatusOutDSimulationValid = CreateStatusOutDSimulationValid<int>()); }
        set { _StatusOutDSimulationValid.Value = value.Value; }
    }

    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
    private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
    {
        var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
        // Slot Offset + 4, the last of the five.
        return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality((T)v, e.Value))), new TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T>((a, e) => (T)EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
    }
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
    {
        get { return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>()); }
        set { _SimulationReadOnlyFalse.Value = value.Value; }
    }

    /// <summary>
    /// Must equal the number of slots used, Offset + 0 through Offset + 4, and the number of items
    /// ClassArguments yields. Change all three together if a slot is added.
    /// </summary>
    public int StructureLength { get { return 5; } }
    /// <summary>
    /// Yields the slots in offset order. Enumerating the sequence creates any typed argument not
    /// yet built, which also makes the setters usable afterwards.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
        get
        {
            yield return this.Gdc_11040_28_SOLS_D_Simulation_Control;
            yield return this.Gdc_11041_28_SOLS_D_Simulation_Value_Clone;
            yield return this.Gdc_42186_32_Einheit_no_unit;
            yield return this.StatusOutDSimulationValid;
            yield return this.SimulationReadOnlyFalse;
        }
    }
    public IEnumerable<ITextResource> TextResources
    {
        get
        {
            // Yields an empty sequence, not null, so callers can enumerate it without a check.
            yield break;
        }
    }
}
#endregion

#region Enums
/// <summary>
/// Enumeration container for the first contract slot. It follows the same lazy, cached pattern as
/// the container above; its entry ids use the lowercase "gdc_" prefix that the lookup expects.
/// </summary>
public class Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo<T> : EnumBase, ILocalizable
{
    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T> _Gdc_11040_36_0_Text;
    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T> Gdc_11040_36_0_Text
    {
        get
        {
            // The id is the lookup key for this entry's fields, and the property name is only the
            // C# name.
            return _Gdc_11040_36_0_Text ?? (
                _Gdc_11040_36_0_Text = new Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_11040_36_0_Text", TextResourceManager));
        }
    }
    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T> _Gdc_11040_36_1_Text;
    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T> Gdc_11040_36_1_Text
    {
        get
        {
            return _Gdc_11040_36_1_Text ?? (
                _Gdc_11040_36_1_Text = new Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_11040_36_1_Text", TextResourceManager));
        }
    }

    /// <summary>
    /// The contract builds both its value lookup and its allowed-value list from this sequence.
    /// When several entries share a Value, the one listed first wins the lookup.
    /// </summary>
    public IEnumerable<Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>> All
    {
        get
        {
            yield return Gdc_11040_36_0_Text;
            yield return Gdc_11040_36_1_Text;
        }
    }
}


/// <summary>
/// Adapter for the first slot's entry type. It lets this argument be handled wherever an
/// IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt; is expected.
/// </summary>
public class Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
{

    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
        get
        {
            return (HMI.Core.ContractGeneration.IStandardComboMember<T>)ValueAsCombo;
        }
        set
        {
          // A value of any other IStandardComboMember<T> type fails this cast with
          // InvalidCastException.
          ValueAsCombo = (Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T>)value;
        }
    }
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
        get
        {
            // Exposes the same entries, lazily and in order, under the interface type.
            foreach (var e in this.AllValues) yield return (HMI.Core.ContractGeneration.IStandardComboMember<T>)e;
        }
    }
}

/// <summary>
/// Entry of the first slot's enumeration. Each field is fetched by (id, field name) on first access
/// and then kept.
/// </summary>
public class Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
{
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
        this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager;
    }

    string _Name;
    bool _Name_isParsed;
    public string Name
    {
        get
        {
            // The flag is set before the converter runs, and the converter is never called again
            // for this field. A null result stays cached.
            if (!_Name_isParsed)
            {
                _Name_isParsed = true;
                _Name = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name));
            }
            return _Name;
        }
    }

    string _Help;
    bool _Help_isParsed;
    public string Help
    {
        get
        {
            if (!_Help_isParsed)
            {
                _Help_isParsed = true;
                _Help = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help));
            }
            return _Help;
        }
    }

    int _Value;
    bool _Value_isParsed;
    /// <summary>
    /// Raw int compared by the contract's forward conversion; 0 can be a genuine parsed result,
    /// which is why a flag tracks parsing.
    /// </summary>
    public int Value
    {
        get
        {
            if (!_Value_isParsed)
            {
                _Value_isParsed = true;
                _Value = EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
            }
            return _Value;
        }
    }

    string _Image;
    bool _Image_isParsed;
    public string Image
    {
        get
        {
            if (!_Image_isParsed)
            {
                _Image_isParsed = true;
                _Image = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image));
            }
            return _Image;
        }
    }

    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation
    {
        get
        {
            if (!_ExtraInformation_isParsed)
            {
                _ExtraInformation_isParsed = true;
                _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation));
            }
            return _ExtraInformation;
        }
    }
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
        get
        {
            // Turns the cached int into T; the contract uses T = int.
            return (T)EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
        }
    }

    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
        get
        {
            // Builds a new ITextResource from the cached Name string on each call.
            return (TextResources.ITextResource)EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
        }
    }

    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
        get
        {
            // Builds a new ITextResource from the cached Help string on each call, as Name does.
            return (TextResources.ITextResource)EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
        }
    }

    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
        get
        {
            // Returns the cached string after passing it through ConvertFrom<string>.
            return (string)EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
        }
    }

}
#endregion
}

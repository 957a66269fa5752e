/*
 * Exposes the five consecutive device arguments Arguments[Offset] to Arguments[Offset+4] as typed
 * properties. Three of them are plain double arguments, and two are int combo arguments backed by
 * an enumeration container. Each property wraps its argument on first get and caches the wrapper;
 * each setter copies only Value into that cached wrapper. For a combo property, the factory builds
 * the container from a string key, plus two conversions: raw value to the first item with an equal
 * Value, and item back to raw value. Items read Name, Help, Value, Image and ExtraInformation once
 * each through the container's values getter and their id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace IFC400.ER0_0_1
{
  public class ElectronicsTemp_Measurement_ES : ContractBase
  {    
    /// <summary>
    /// offset is the start index of this block. StructureLength 5 means the block uses Offset
    /// through Offset+4.
    /// </summary>
    public ElectronicsTemp_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    public int Offset { get; }
    public TypedArgument<double> _ElectronicsTemp_Measurement;
    /// <summary>
    /// The generic factory wraps Arguments[Offset] for the element type chosen by the property,
    /// here double.
    /// </summary>
    private TypedArgument<T> CreateElectronicsTemp_Measurement<T> ()
    {
      return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
    }

    public TypedArgument<double> ElectronicsTemp_Measurement
    {
      get { return _ElectronicsTemp_Measurement ?? (_ElectronicsTemp_Measurement = CreateElectronicsTemp_Measurement<double>());}
      // The setter writes into the cached wrapper and does not create it. The getter must
      // therefore have run first, because with a null backing field the assignment throws. The
      // passed wrapper itself is not stored.
      set {_ElectronicsTemp_Measurement.Value = value.Value;}
    }
    public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42214_32_EinheitTemperatur_Clone_0;
    /// <summary>
    /// A new container is created on each call, and both conversion lambdas capture it. If no
    /// item's Value equals the raw value, toComboMember yields null from FirstOrDefault.
    /// fromComboMember turns the item's int Value back into T.
    /// </summary>
    private Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42214_32_EinheitTemperatur_Clone_0<T> ()
    {
      Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo<T> enumContainer;
      enumContainer = new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo<T> ("gdc_42214_32_EinheitTemperatur_Clone_0", Environment, TextResourceManager);
      return new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<T>
      (Arguments[Offset+1], 
       TextResourceManager,
       new TypedArgumentConversion<T, Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>>((IArgument a, T v) => enumContainer.All.FirstOrDefault (e => EnumFieldConverter<T>.Equality<int> (v, e.Value))) ,
       new TypedArgumentConversion<Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>, T>((IArgument a, Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int> (e.Value)), 
       enumContainer.All );
    }

    public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42214_32_EinheitTemperatur_Clone_0
    {
      // Built with T = int, so both conversions map between an int argument and items whose Value
      // is also int.
      get { return _Gdc_42214_32_EinheitTemperatur_Clone_0 ?? (_Gdc_42214_32_EinheitTemperatur_Clone_0 = CreateGdc_42214_32_EinheitTemperatur_Clone_0<int>());}
      set {_Gdc_42214_32_EinheitTemperatur_Clone_0.Value = value.Value;}
    }
    public TypedArgument<double> _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0;
    private TypedArgument<T> CreateGdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0<T> ()
    {
      // Example: with Offset 10, the minimum temperature reads index 12 and the maximum reads
      // index 13.
      return new TypedArgument<T>(Arguments[Offset+2],TextResourceManager);
    }

    public TypedArgument<double> Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0
    {
      get { return _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 ?? (_Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 = CreateGdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0<double>());}
      set {_Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0.Value = value.Value;}
    }
    public TypedArgument<double> _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0;
    private TypedArgument<T> CreateGdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0<T> ()
    {
      return new TypedArgument<T>(Arguments[Offset+3],TextResourceManager);
    }

    public TypedArgument<double> Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0
    {
      get { return _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 ?? (_Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 = CreateGdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0<double>());}
      set {_Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0.Value = value.Value;}
    }
    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask;
    /// <summary>
    /// This follows the same pattern as the unit factory, but for index Offset+4, and its container
    /// holds two items.
    /// </summary>
    private ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask<T> ()
    {
      ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> enumContainer;
      enumContainer = new ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> ("ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
      return new ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>
      (Arguments[Offset+4], 
       TextResourceManager,
       new TypedArgumentConversion<T, ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((IArgument a, T v) => enumContainer.All.FirstOrDefault (e => EnumFieldConverter<T>.Equality<int> (v, e.Value))) ,
       new TypedArgumentConversion<ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((IArgument a, ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int> (e.Value)), 
       enumContainer.All );
    }

    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask
    {
      get { return _ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask ?? (_ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask = CreateElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask<int>());}
      set {_ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value;}
    }
    /// <summary>
    /// The value 5 matches the indices Offset+0 to Offset+4 used by the factories.
    /// </summary>
    public int StructureLength { get { return 5;}}
    /// <summary>
    /// Arguments are yielded in index order. Enumerating creates any wrapper not yet built, so the
    /// setters work afterwards.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get{
        yield return ElectronicsTemp_Measurement;
        yield return Gdc_42214_32_EinheitTemperatur_Clone_0;
        yield return Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0;
        yield return Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0;
        yield return ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask;
      }
    }
    public IEnumerable<ITextResource> TextResources
    {
      get{
        yield break;
      }
    }
  }
  /// <summary>
  /// Container with two items, each created on first access from EnumBase's ValuesGetter and its
  /// own id string. All yields Disabled before Enabled. If both items had the same Value, the
  /// FirstOrDefault lookup would therefore pick Disabled.
  /// </summary>
  public class ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : EnumBase, ILocalizable
  {
    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo (string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }

    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text
    {
      get { return _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> (ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager));}
    }
    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text
    {
      get { return _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> (ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager));}
    }
    /// <summary>
    /// Each enumeration returns the same cached item instances, so conversions compare against
    /// stable objects.
    /// </summary>
    public IEnumerable<ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All
    {
      get{
        yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
        yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
      }
    }
  }
  /// <summary>
  /// Combo argument typed to this item class. The explicit interface members let callers use it
  /// through IStandardComboMember&lt;T&gt;.
  /// </summary>
  public class ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item <T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
  {
    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument (IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// The setter casts to the concrete item type, so assigning any other
    /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
    { get { return ValueAsCombo; } set { ValueAsCombo = (ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value; } }
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get{
        // Re-yields each item only to present the sequence with the interface element type.
        foreach (var cur in AllValues)yield return cur;
      }
    }
  }
  /// <summary>
  /// One enumeration entry: each field is resolved by id through dataGetter on first read, then
  /// cached.
  /// </summary>
  public class ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager; 
    public ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager; 
    }
    private string _Name; 
    /// <summary>
    /// A separate flag is used instead of a null check, so a null result is cached too and is not
    /// fetched again.
    /// </summary>
    private bool _Name_isParsed = false;
    public string Name
    {
      get
      {
        if(!_Name_isParsed)
        {
          // The flag is set before the lookup. If Convert throws, later reads return the field's
          // default (null) instead of retrying.
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert (dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    private string _Help; 
    private bool _Help_isParsed = false;
    public string Help
    {
      get
      {
        if(!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert (dataGetter, id, "Help");
        }
        return _Help;
      }
    }
    private int _Value; 
    private bool _Value_isParsed = false;
    public int Value
    {
      get
      {
        if(!_Value_isParsed)
        {
          _Value_isParsed = true;
          // This int is what toComboMember compares against the raw argument through
          // EnumFieldConverter.Equality.
          _Value = EnumFieldConverter<int>.Convert (dataGetter, id, "Value");
        }
        return _Value;
      }
    }
    private string _Image; 
    private bool _Image_isParsed = false;
    public string Image
    {
      get
      {
        if(!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image = EnumFieldConverter<string>.Convert (dataGetter, id, "Image");
        }
        return _Image;
      }
    }
    private string _ExtraInformation; 
    private bool _ExtraInformation_isParsed = false;
    public string ExtraInformation
    {
      get
      {
        if(!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert (dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }

    /// <summary>
    /// Converts the cached int to T on every read; the converted result itself is not cached.
    /// </summary>
    T IStandardComboMember<T>.Value
    {
      get { return EnumFieldConverter<T>.ConvertFrom<int> (Value); }
    }

    /// <summary>
    /// Name and Help are exposed to the interface as ITextResource, converted from the cached
    /// strings on each read.
    /// </summary>
    ITextResource IStandardComboMember<T>.Name
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom<string> (Name); }
    }

    ITextResource IStandardComboMember<T>.Help
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom<string> (Help); }
    }
    /// <summary>
    /// String-to-string conversion through the same converter, keeping all interface members on one
    /// conversion path.
    /// </summary>
    string IStandardComboMember<T>.ExtraInformation
    {
      get { return EnumFieldConverter<string>.ConvertFrom<string> (ExtraInformation); }
    }
  }
}

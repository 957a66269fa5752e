/*
 * Defines one option set as three cooperating generic types. A container derived from EnumBase
 * creates its two items on demand. An item type reads its Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter once each and caches them. A wrapper over
 * ComboTypedArgument re-exposes the items as IStandardComboMember<T>. The container passes its
 * ValuesGetter and TextResourceManager to each item along with a fixed id string, and the wrapper
 * gets its conversions and the container's All sequence from the code that constructs it.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Text;

namespace IFC400.ER0_0_1
{
  #region Components

  /// <summary>
  /// Each item property creates its instance on first read and returns the stored one afterwards,
  /// so All and direct reads share the same objects.
  /// </summary>
  public class Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo<T> : EnumBase, TextResources.ILocalizable
  { 
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T> _Gdc_42754_36_0_Text;
    /// <summary>
    /// The id begins with lowercase gdc_ while the property begins with Gdc_. The id string is the
    /// key passed to every field lookup.
    /// </summary>
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T> Gdc_42754_36_0_Text { get { return _Gdc_42754_36_0_Text ?? (_Gdc_42754_36_0_Text = new Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>(base.ValuesGetter, "gdc_42754_36_0_Text", base.TextResourceManager)); } }
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T> _Gdc_42754_36_1_Text;
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T> Gdc_42754_36_1_Text { get { return _Gdc_42754_36_1_Text ?? (_Gdc_42754_36_1_Text = new Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>(base.ValuesGetter, "gdc_42754_36_1_Text", base.TextResourceManager)); } }
    /// <summary>
    /// Yields the 0 item before the 1 item, which is the order a first-match search sees them in.
    /// </summary>
    public IEnumerable<Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Gdc_42754_36_0_Text;
        yield return Gdc_42754_36_1_Text;
      }
    }
  }

  /// <summary>
  /// Wraps one argument so its value is read and set as one of the two items above.
  /// </summary>
  public class Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  { 
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
    /// <summary>
    /// The setter casts to this set's item type, so a member from a different set throws
    /// InvalidCastException, while null is accepted.
    /// </summary>
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>)value; } }
    /// <summary>
    /// Lazily upcasts each base item. Every enumeration walks base.AllValues again.
    /// </summary>
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var e in base.AllValues) yield return e; } }
  }

  public class Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter; private string id;
    private TextResources.ITextResourceManager textResourceManager;
    /// <summary>
    /// The flag is set before converting, so each field is converted at most once. After a failed
    /// conversion, later reads return the default value without retrying.
    /// </summary>
    private string _Name; private bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
    private string _Help; private bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
    private int _Value; private bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private string _Image; private bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private string _ExtraInformation; private bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
    /// <summary>
    /// Converts the cached int to T. For example, a stored Value of 1 read through this interface
    /// with T as int gives 1.
    /// </summary>
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<System.Int32>(Value); } }
    /// <summary>
    /// Name and Help are returned as text resources built from the cached strings.
    /// </summary>
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Name); } }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Help); } }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<System.String>.ConvertFrom<System.String>(ExtraInformation); } }
  }
  #endregion Components
}

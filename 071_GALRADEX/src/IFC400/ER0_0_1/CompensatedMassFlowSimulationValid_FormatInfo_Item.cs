/*
 * Represents one enumeration entry whose fields are read lazily. Each public property asks
 * EnumFieldConverter to fetch and convert the field called Name, Help, Value, Image or
 * ExtraInformation for this entry's id through the stored getter, then caches the result behind
 * its own flag. The explicit IStandardComboMember members turn those cached raw values into the
 * types the combo contract expects: the int Value becomes T and the strings become ITextResource.
 */
using HMI.Core.ContractGeneration;
using TextResources;
using System;
using Components.Contract;
using HMI.Core;
using System.Diagnostics.CodeAnalysis;


namespace IFC400.ER0_0_1
{
  [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
  [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Generated code.")]
  public class CompensatedMassFlowSimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    private string _Name;
    private bool _Name_isParsed = false;
    private string _Help;
    private bool _Help_isParsed = false;
    private int _Value;
    private bool _Value_isParsed = false;
    private string _Image;
    private bool _Image_isParsed = false;
    private string _ExtraInformation;
    private bool _ExtraInformation_isParsed = false;

    public CompensatedMassFlowSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    public string Name
    {
      get
      {
        // A separate flag is used instead of a null test, so a field that converts to null, or a
        // Value of 0, is still fetched only once.
        if (!_Name_isParsed)
        {
          // The flag is set before Convert runs, so a Convert that throws is not attempted again,
          // and later reads return the field's default.
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }

    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
      }
    }

    public int Value
    {
      get
      {
        if (!_Value_isParsed)
        {
          _Value_isParsed = true;
          _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
      }
    }

    public string Image
    {
      get
      {
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
      }
    }

    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }

    /// <summary>
    /// Reads through the cached int Value, so the underlying data is fetched once however often the
    /// contract asks for it.
    /// </summary>
    T IStandardComboMember<T>.Value { get => EnumFieldConverter<T>.ConvertFrom<int>(Value); }

    ITextResource IStandardComboMember<T>.Name { get => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); }

    ITextResource IStandardComboMember<T>.Help { get => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); }

    string IStandardComboMember<T>.ExtraInformation { get => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
  }
}

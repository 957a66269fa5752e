/*
 * Holds one entry of the debug-data enumeration, whose fields are fetched lazily. Each public
 * property calls EnumFieldConverter<X>.Convert with the stored getter, the entry id and its own
 * field name, keeps the result and marks it as read. Par_50431_DebugData_FormatInfo creates one of
 * these per id and hands them out. The explicit IStandardComboMember<T> view converts the cached
 * values again on each call, turning the integer Value into T and Name and Help into text
 * resources.
 */
using System;
using System.Text;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
  public class Par_50431_DebugData_FormatInfo_Item<T> 
    : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
      #region Initialization

      /// <summary>
      /// Nothing is looked up here; any lookup happens only when a property is first read.
      /// </summary>
      public Par_50431_DebugData_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
      }
       #endregion


      HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
      string id;
      ITextResourceManager textResourceManager;

      public string Name
      {
        get
        {
          if (!_Name_isParsed)
          {
            // The flag is set before the lookup, so each field is looked up at most once per item,
            // even when Convert returns null.
            _Name_isParsed = true;
            _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
          }
          return _Name;
        }
      }
      string _Name;
      bool _Name_isParsed;

      public string Help
      {
        get
        {
          if (!_Help_isParsed)
          {
            _Help_isParsed = true;
            _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
          }
          return _Help;
        }
      }
      string _Help;
      bool _Help_isParsed;

      public int Value
      {
        get
        {
          if (!_Value_isParsed)
          {
            _Value_isParsed = true;
            // Value is kept here as a raw int; the T form is produced only by the explicit
            // interface member below.
            _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
          }
          return _Value;
        }
      }
      int _Value;
      bool _Value_isParsed;

      public string Image
      {
        get
        {
          if (!_Image_isParsed)
          {
            _Image_isParsed = true;
            _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
          }
          return _Image;
        }
      }
      string _Image;
      bool _Image_isParsed;

      public string ExtraInformation
      {
        get
        {
          if (!_ExtraInformation_isParsed)
          {
            _ExtraInformation_isParsed = true;
            _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
          }
          return _ExtraInformation;
        }
      }
      string _ExtraInformation;
      bool _ExtraInformation_isParsed;

      #region Implementation of IStandardComboMember

      T IStandardComboMember<T>.Value
      {
        // There is no caching at this level: each read of the interface Value runs ConvertFrom on
        // the cached int.
        get { return EnumFieldConverter<T>.ConvertFrom(Value); }
      }

      TextResources.ITextResource IStandardComboMember<T>.Name
      {
        // Name and Help are stored as strings and are handed to the combo as text resources
        // through ConvertFrom.
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); }
      }

      TextResources.ITextResource IStandardComboMember<T>.Help
      {
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); }
      }

      string IStandardComboMember<T>.Image
      {
        // Image and ExtraInformation stay strings, but ConvertFrom<string> is still applied on
        // each read.
        get { return EnumFieldConverter<string>.ConvertFrom(Image); }
      }

      string IStandardComboMember<T>.ExtraInformation
      {
        get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
      }

      #endregion
    }
}

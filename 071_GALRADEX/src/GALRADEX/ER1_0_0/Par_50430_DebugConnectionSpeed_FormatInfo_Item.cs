/*
 * Exposes one entry of an enumeration as lazily read fields. Each property asks EnumFieldConverter
 * for its named field of the entry selected by id, using the ValuesGetter given at construction,
 * and caches the answer. The explicit IStandardComboMember<T> members sit on top of those cached
 * raw values and convert them again on every call: the integer Value becomes T, and the Name and
 * Help strings become text resources. The raw lookup runs at most once per field, while the
 * conversion repeats.
 */
using System;
using System.Text;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
  public class Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> 
    : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
      #region Initialization

      /// <summary>
      /// The constructor only stores its arguments, so no field is read until a property is first
      /// accessed.
      /// </summary>
      public Par_50430_DebugConnectionSpeed_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
      }
       #endregion


      /// <summary>
      /// This is the source of the raw field values; together with id it picks which entry's fields
      /// Convert returns.
      /// </summary>
      HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
      string id;
      ITextResourceManager textResourceManager;

      public string Name
      {
        get
        {
          // A separate flag, rather than a null check, lets a null result be cached too, so a
          // missing Name is not looked up again on each read.
          if (!_Name_isParsed)
          {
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
            // For an int, 0 is a possible result, which is why the flag, not the value, marks the
            // field as read.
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

      /// <summary>
      /// This is rebuilt from the cached int on each read; for example, a stored Value of 2 goes
      /// through ConvertFrom to become the T the combo contract expects.
      /// </summary>
      T IStandardComboMember<T>.Value
      {
        get { return EnumFieldConverter<T>.ConvertFrom(Value); }
      }

      TextResources.ITextResource IStandardComboMember<T>.Name
      {
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); }
      }

      TextResources.ITextResource IStandardComboMember<T>.Help
      {
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); }
      }

      string IStandardComboMember<T>.Image
      {
        get { return EnumFieldConverter<string>.ConvertFrom(Image); }
      }

      string IStandardComboMember<T>.ExtraInformation
      {
        get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
      }

      #endregion
    }
}

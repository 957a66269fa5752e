/*
 * Describes a six-entry enumeration as combo-box members whose texts and numbers are looked up by
 * entry id. Par_10773_ESD_EmptySpectrumType_FormatInfo<T> builds each entry from the inherited
 * ValuesGetter and an id string on first access, and All lists the entries in a fixed order. Each
 * entry reads its Name, Help, Value, Image and ExtraInformation fields from that getter on first
 * use and keeps the results. The typed-argument class lets a combo argument over these entries be
 * used through the general IComboTypedArgument interface, which works on IStandardComboMember<T>.
 */
namespace GALRADEX.ER1_0_0
{
   using System;
   using System.Collections.Generic;
   using HMI.Core;
   using HMI.Core.ContractGeneration;
   using static HMI.Core.ContractGeneration.EnumFieldConverter;
   using TextResources;

   public class Par_10773_ESD_EmptySpectrumType_FormatInfo<T> : EnumBase, ILocalizable
   {
      /// <summary>
      /// These backing fields stay null until the matching entry property below is first read.
      /// </summary>
      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> _EItem_MAX_FULL_Text;
      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> _EItem_AVERAGE_FULL_Text;
      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> _EItem_MAX_PARTIAL_Text;
      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> _EItem_AVERAGE_PARTIAL_Text;
      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> _EItem_MAX_ADAPTIVE_Text;
      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> _EItem_AVERAGE_ADAPTIVE_Text;

      public Par_10773_ESD_EmptySpectrumType_FormatInfo(string name, IEnvironment environment,
         ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
      {
      }

      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> EItem_MAX_FULL_Text
      {
         get
         {
            // The id passed here is the key under which the entry's fields are looked up; each
            // property builds its entry once and returns that same instance afterwards.
            return _EItem_MAX_FULL_Text ??
                  (_EItem_MAX_FULL_Text = new Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>(ValuesGetter, "eItem_MAX_FULL_Text", TextResourceManager));
         }
      }

      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> EItem_AVERAGE_FULL_Text
      {
         get
         {
            return _EItem_AVERAGE_FULL_Text ??
                  (_EItem_AVERAGE_FULL_Text = new Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>(ValuesGetter, "eItem_AVERAGE_FULL_Text", TextResourceManager));
         }
      }

      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> EItem_MAX_PARTIAL_Text
      {
         get
         {
            return _EItem_MAX_PARTIAL_Text ??
                  (_EItem_MAX_PARTIAL_Text = new Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>(ValuesGetter, "eItem_MAX_PARTIAL_Text", TextResourceManager));
         }
      }

      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> EItem_AVERAGE_PARTIAL_Text
      {
         get
         {
            return _EItem_AVERAGE_PARTIAL_Text ??
                  (_EItem_AVERAGE_PARTIAL_Text = new Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>(ValuesGetter, "eItem_AVERAGE_PARTIAL_Text", TextResourceManager));
         }
      }

      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> EItem_MAX_ADAPTIVE_Text
      {
         get
         {
            return _EItem_MAX_ADAPTIVE_Text ??
                  (_EItem_MAX_ADAPTIVE_Text = new Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>(ValuesGetter, "eItem_MAX_ADAPTIVE_Text", TextResourceManager));
         }
      }

      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> EItem_AVERAGE_ADAPTIVE_Text
      {
         get
         {
            return _EItem_AVERAGE_ADAPTIVE_Text ??
                  (_EItem_AVERAGE_ADAPTIVE_Text = new Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>(ValuesGetter, "eItem_AVERAGE_ADAPTIVE_Text", TextResourceManager));
         }
      }

      /// <summary>
      /// Yields the six entries in a fixed order and builds any that have not been read yet;
      /// repeated enumerations yield the same instances in the same order.
      /// </summary>
      public IEnumerable<Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>> All
      {
         get
         {
            yield return EItem_MAX_FULL_Text;
            yield return EItem_AVERAGE_FULL_Text;
            yield return EItem_MAX_PARTIAL_Text;
            yield return EItem_AVERAGE_PARTIAL_Text;
            yield return EItem_MAX_ADAPTIVE_Text;
            yield return EItem_AVERAGE_ADAPTIVE_Text;
         }
      }
   }

   /// <summary>
   /// Lets code written against the general combo interface read and set the selection and list the
   /// choices without knowing this entry type.
   /// </summary>
   public class Par_10773_ESD_EmptySpectrumType_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>>,
      IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
   {
      public Par_10773_ESD_EmptySpectrumType_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
         TypedArgumentConversion<T, Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>> toComboMember,
         TypedArgumentConversion<Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>, T> fromComboMember,
         IEnumerable<Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
      {
      }

      IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
      {
         get
         {
            return base.ValueAsCombo;
         }
         set
         {
            // The cast accepts only entries of this enumeration's item type; any other
            // IStandardComboMember<T> makes it throw InvalidCastException.
            base.ValueAsCombo = (Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>)value;
         }
      }

      IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
      {
         get
         {
            // Re-yields the base list one item at a time so the items are seen as
            // IStandardComboMember<T>; each enumeration walks the base list again.
            foreach (var value in base.AllValues)
            {
               yield return value;
            }
         }
      }
   }

   /// <summary>
   /// One enumeration entry; its id decides which record of the shared getter its fields come from.
   /// </summary>
   public class Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T> : IStandardComboMember<T>
   {
      private ValuesGetter dataGetter;
      private string id;
      private ITextResourceManager textResourceManager;

      public Par_10773_ESD_EmptySpectrumType_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
         this.dataGetter = dataGetter;
         this.id = id;
         this.textResourceManager = textResourceManager;
      }

      private string _Name;
      private bool _Name_isParsed;
      public string Name
      {
         get
         {
            // A flag marks the field as read, rather than a null check, so a null result is also
            // kept and the getter is asked at most once for each field.
            if (!_Name_isParsed)
            {
               _Name_isParsed = true;
               _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
            }
            return _Name;
         }
      }

      private string _Help;
      private bool _Help_isParsed;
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

      private int _Value;
      private bool _Value_isParsed;
      public int Value
      {
         get
         {
            if (!_Value_isParsed)
            {
               _Value_isParsed = true;
               // Value is read as an int; the explicit interface member below turns it into T.
               _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
            }
            return _Value;
         }
      }

      private string _Image;
      private bool _Image_isParsed;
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

      private string _ExtraInformation;
      private bool _ExtraInformation_isParsed;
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
      /// The explicit interface members convert the kept raw fields on every call and keep none of
      /// the converted results. The int Value becomes T, Name and Help become ITextResource, and
      /// Image and ExtraInformation pass through a string-to-string conversion.
      /// </summary>
      T IStandardComboMember<T>.Value
      {
         get
         {
            return EnumFieldConverter<T>.ConvertFrom<int>(Value);
         }
      }

      ITextResource IStandardComboMember<T>.Name
      {
         get
         {
            return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
         }
      }

      ITextResource IStandardComboMember<T>.Help
      {
         get
         {
            return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
         }
      }

      string IStandardComboMember<T>.Image
      {
         get
         {
            return EnumFieldConverter<string>.ConvertFrom<string>(Image);
         }
      }

      string IStandardComboMember<T>.ExtraInformation
      {
         get
         {
            return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
         }
      }
   }
}

/*
 * Models a two-choice off/on enumeration as combo-box members. A holder class builds each entry on
 * first access and lists the entries through All. A typed argument exposes a combo argument over
 * these entries through IComboTypedArgument<T, IStandardComboMember<T>>. An entry class reads its
 * display fields by id from a shared getter and keeps them after the first read.
 */
namespace GALRADEX.ER1_0_0
{
   using System;
   using System.Collections.Generic;
   using HMI.Core;
   using HMI.Core.ContractGeneration;
   using static HMI.Core.ContractGeneration.EnumFieldConverter;
   using TextResources;

   public class Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo<T> : EnumBase, ILocalizable
   {
      /// <summary>
      /// Both fields stay null until EItem_OFF_Text or EItem_ON_Text is first read.
      /// </summary>
      public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T> _EItem_OFF_Text;
      public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T> _EItem_ON_Text;

      public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo(string name, IEnvironment environment,
         ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
      {
      }

      public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T> EItem_OFF_Text
      {
         get
         {
            // The id string selects the record in the inherited ValuesGetter; the entry is built
            // once and the same instance is returned afterwards.
            return _EItem_OFF_Text ??
                  (_EItem_OFF_Text = new Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>(ValuesGetter, "eItem_OFF_Text", TextResourceManager));
         }
      }

      public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T> EItem_ON_Text
      {
         get
         {
            return _EItem_ON_Text ??
                  (_EItem_ON_Text = new Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>(ValuesGetter, "eItem_ON_Text", TextResourceManager));
         }
      }

      /// <summary>
      /// Always yields the OFF entry first and the ON entry second, building either one here if no
      /// property read has done so yet.
      /// </summary>
      public IEnumerable<Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>> All
      {
         get
         {
            yield return EItem_OFF_Text;
            yield return EItem_ON_Text;
         }
      }
   }

   /// <summary>
   /// Bridges the concrete combo argument to the general interface, so callers can work with these
   /// entries only as IStandardComboMember&lt;T&gt;.
   /// </summary>
   public class Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>>,
      IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
   {
      public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
         TypedArgumentConversion<T, Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>> toComboMember,
         TypedArgumentConversion<Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>, T> fromComboMember,
         IEnumerable<Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
            // Only entries of this enumeration's item type can be assigned here; a different
            // IStandardComboMember<T> implementation makes the cast throw InvalidCastException.
            base.ValueAsCombo = (Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>)value;
         }
      }

      IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
      {
         get
         {
            // Hands out the base choices one by one as the general member type, starting a fresh
            // pass over the base list on each enumeration.
            foreach (var value in base.AllValues)
            {
               yield return value;
            }
         }
      }
   }

   /// <summary>
   /// The id fixes which record of the shared getter supplies this entry's fields; the stored
   /// getter and id are all the lookups below need.
   /// </summary>
   public class Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T>
   {
      private ValuesGetter dataGetter;
      private string id;
      private ITextResourceManager textResourceManager;

      public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
            // Because the flag is set before the lookup, even a null result counts as read and is
            // never requested again.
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
               // The raw number is kept as an int; conversion to T happens only in the interface
               // member below.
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
      /// These interface members convert on every call from the kept raw fields: the int Value
      /// becomes T, Name and Help become ITextResource, and Image and ExtraInformation go through a
      /// string-to-string conversion.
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

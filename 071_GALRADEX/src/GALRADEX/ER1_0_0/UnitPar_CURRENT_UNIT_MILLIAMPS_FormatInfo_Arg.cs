/*
 * Defines a one-entry enumeration for a current unit, with the same lazy entry-and-wrapper pattern
 * used for the other parameters. The container creates its only entry on demand from the inherited
 * ValuesGetter and text resource manager, and All yields just that entry. The entry fetches each
 * field through EnumFieldConverter on first access using the id tp_Milliampere, then caches it.
 * The wrapper exposes the entry and the selection as IStandardComboMember<T>.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    /// <summary>
    /// Container with exactly one entry, built from the ValuesGetter and TextResourceManager
    /// inherited from EnumBase.
    /// </summary>
    public class UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo<T> : EnumBase, ILocalizable

    {

    public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager)
        : base(name,environment, textResourceManager)
            {
            }
            /// <summary>
            /// Public backing field; the getter creates a new entry only while it is null.
            /// </summary>
            public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T> _Tp_Milliampere;
            public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T> Tp_Milliampere
            {
            // Creates the entry on first read with id tp_Milliampere and reuses it afterwards.
            get { return _Tp_Milliampere ?? (_Tp_Milliampere = new UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>(ValuesGetter, "tp_Milliampere", TextResourceManager)); }
            }
            /// <summary>
            /// Yields a single entry, so any list built from this sequence has exactly one choice.
            /// </summary>
            public IEnumerable<UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>> All
            {
            get
            {
            yield return Tp_Milliampere;
            }
            }
    }

    /// <summary>
    /// Lets the concrete combo argument be used as IComboTypedArgument&lt;T,
    /// IStandardComboMember&lt;T&gt;&gt;.
    /// </summary>
    public class UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
      public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion <UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>> allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
                // The cast accepts only this entry type or null. Any other IStandardComboMember<T>
                // throws InvalidCastException.
                base.ValueAsCombo = (UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>) value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
            // Re-yields the base values as interface references, lazily on every enumeration.
            foreach (var selConv in base.AllValues)
            {
                yield return selConv;
            }
            }
        }

    } ;

    /// <summary>
    /// Holds the getter delegate and id and fetches each field on demand.
    /// </summary>
    public class UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T> : IStandardComboMember<T>
    {
      private EnumFieldConverter.ValuesGetter dataGetter;
      private string id;
      private ITextResourceManager textResourceManager;

      public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
      }
      T IStandardComboMember<T>.Value
      {
        get
        {
          // Converts the fetched Int32 Value to T; the integer lookup runs first if needed.
          return EnumFieldConverter<T>.ConvertFrom<Int32>(Value);
        }
      }
      private String _Name;
      private Boolean _Name_isParsed;
      public String Name
      {
        get
        {
          if (! _Name_isParsed)
          {
            // The flag is set before Convert runs. If Convert throws, later reads return null and
            // do not retry.
            _Name_isParsed = true;
            // Example: the first read calls Convert(dataGetter, "tp_Milliampere", "Name"), and
            // later reads return the stored string.
            _Name = EnumFieldConverter<String>.Convert(dataGetter, id, "Name");
          }
          return _Name;
        }
      }
       ITextResource IStandardComboMember<T>.Name
       {
          get
          {
            // Converts Name to an ITextResource each time; only the string is cached.
            return EnumFieldConverter<ITextResource>.ConvertFrom<String>(Name);
          }
       }

      private String _Help;
      private Boolean _Help_isParsed;
      public String Help
      {
        get
        {
          if (! _Help_isParsed)
          {
            _Help_isParsed = true;
            _Help = EnumFieldConverter<String>.Convert(dataGetter, id, "Help");
          }
          return _Help;
        }
      }
       ITextResource IStandardComboMember<T>.Help
       {
          get
          {
            return EnumFieldConverter<ITextResource>.ConvertFrom<String>(Help);
          }
       }

      private Int32 _Value;
      private Boolean _Value_isParsed;
      public Int32 Value
      {
        get
        {
          if (! _Value_isParsed)
          {
            // The same ordering applies here: a failed lookup leaves Value at 0.
            _Value_isParsed = true;
            _Value = EnumFieldConverter<Int32>.Convert(dataGetter, id, "Value");
          }
          return _Value;
        }
      }
      private String _Image;
      private Boolean _Image_isParsed;
      public String Image
      {
        get
        {
          if (! _Image_isParsed)
          {
            _Image_isParsed = true;
            _Image = EnumFieldConverter<String>.Convert(dataGetter, id, "Image");
          }
          return _Image;
        }
      }
       String IStandardComboMember<T>.Image
       {
          get
          {
            // Image and ExtraInformation are passed through ConvertFrom<String> on every interface
            // read.
            return EnumFieldConverter<String>.ConvertFrom<String>(Image);
          }
       }

      private String _ExtraInformation;
      private Boolean _ExtraInformation_isParsed;
      public String ExtraInformation
      {
        get
        {
          if (! _ExtraInformation_isParsed)
          {
            _ExtraInformation_isParsed = true;
            _ExtraInformation = EnumFieldConverter<String>.Convert(dataGetter, id, "ExtraInformation");
          }
          return _ExtraInformation;
        }
      }
       String IStandardComboMember<T>.ExtraInformation
       {
          get
          {
            return EnumFieldConverter<String>.ConvertFrom<String>(ExtraInformation);
          }
       }

    }
}

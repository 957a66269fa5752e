/*
 * Defines a three-entry enumeration for a conversion table type parameter and a combo argument
 * wrapper for it. The container creates each entry lazily with the shared ValuesGetter, a fixed id
 * and the text resource manager, and All lists the entries in declaration order. Each entry reads
 * its fields through EnumFieldConverter on first access and stores them, using its own id and the
 * field's name as keys. The wrapper exposes the selected and available entries as
 * IStandardComboMember<T> by casting to and from the concrete entry type.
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
    /// Container whose ValuesGetter and TextResourceManager come from EnumBase; every entry it
    /// creates shares them.
    /// </summary>
    public class Par_50605_ConversionTableType_Clone_0_FormatInfo<T> : EnumBase, ILocalizable

    {

    public Par_50605_ConversionTableType_Clone_0_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager)
        : base(name,environment, textResourceManager)
            {
            }
            /// <summary>
            /// Public backing field. The getter below creates an entry only while this is null, so
            /// assigning another entry here changes what the property returns.
            /// </summary>
            public Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> _EItem_CTT_LEVEL_TO_VOLUME_Text;
            public Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> EItem_CTT_LEVEL_TO_VOLUME_Text
            {
            // Builds the entry once and then reuses it, so fields fetched for
            // eItem_CTT_LEVEL_TO_VOLUME_Text stay cached across callers.
            get { return _EItem_CTT_LEVEL_TO_VOLUME_Text ?? (_EItem_CTT_LEVEL_TO_VOLUME_Text = new Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>(ValuesGetter, "eItem_CTT_LEVEL_TO_VOLUME_Text", TextResourceManager)); }
            }
            public Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> _EItem_CTT_LEVEL_TO_FLOW_Text;
            public Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> EItem_CTT_LEVEL_TO_FLOW_Text
            {
            get { return _EItem_CTT_LEVEL_TO_FLOW_Text ?? (_EItem_CTT_LEVEL_TO_FLOW_Text = new Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>(ValuesGetter, "eItem_CTT_LEVEL_TO_FLOW_Text", TextResourceManager)); }
            }
            public Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> _EItem_CTT_LEVEL_TO_LEVEL_Text;
            public Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> EItem_CTT_LEVEL_TO_LEVEL_Text
            {
            get { return _EItem_CTT_LEVEL_TO_LEVEL_Text ?? (_EItem_CTT_LEVEL_TO_LEVEL_Text = new Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>(ValuesGetter, "eItem_CTT_LEVEL_TO_LEVEL_Text", TextResourceManager)); }
            }
            /// <summary>
            /// Produces the three entries in order: volume, flow, level. Entries are created on
            /// demand as the iterator reaches them, and repeat passes return the same instances.
            /// </summary>
            public IEnumerable<Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>> All
            {
            get
            {
            yield return EItem_CTT_LEVEL_TO_VOLUME_Text;
            yield return EItem_CTT_LEVEL_TO_FLOW_Text;
            yield return EItem_CTT_LEVEL_TO_LEVEL_Text;
            }
            }
    }

    /// <summary>
    /// Lets the concrete combo argument be used through the IStandardComboMember&lt;T&gt; form of
    /// IComboTypedArgument.
    /// </summary>
    public class Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
      public Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion <Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>> allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
      {
      }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Hands back the base class's selected entry as the interface type.
                return base.ValueAsCombo;
            }
            set
            {
                // Only a Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> or null can be
                // stored. Any other implementation makes the cast throw InvalidCastException.
                base.ValueAsCombo = (Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>) value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
            // Lazily re-yields base.AllValues as interface references, reading the base sequence
            // again each time this is enumerated.
            foreach (var selConv in base.AllValues)
            {
                yield return selConv;
            }
            }
        }

    } ;

    /// <summary>
    /// Single enumeration entry that keeps the getter delegate and id and fetches each field on
    /// demand.
    /// </summary>
    public class Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T>
    {
      private EnumFieldConverter.ValuesGetter dataGetter;
      private string id;
      private ITextResourceManager textResourceManager;

      public Par_50605_ConversionTableType_Clone_0_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
      }
      T IStandardComboMember<T>.Value
      {
        get
        {
          // Maps the Int32 Value to T through EnumFieldConverter. The integer is fetched first if
          // it has not been read yet.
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
            // The flag is set before the lookup. A thrown exception therefore leaves it true, and
            // later reads return null without retrying.
            _Name_isParsed = true;
            // Example: for the flow entry this runs Convert(dataGetter,
            // "eItem_CTT_LEVEL_TO_FLOW_Text", "Name") once; later reads skip the call.
            _Name = EnumFieldConverter<String>.Convert(dataGetter, id, "Name");
          }
          return _Name;
        }
      }
       ITextResource IStandardComboMember<T>.Name
       {
          get
          {
            // Wraps Name as an ITextResource on each read. The Name string is cached, but the
            // wrapped result is not.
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
      /// <summary>
      /// Separate flag because 0 is a legitimate fetched value and cannot mark "not yet read".
      /// </summary>
      private Boolean _Value_isParsed;
      public Int32 Value
      {
        get
        {
          if (! _Value_isParsed)
          {
            _Value_isParsed = true;
            // The lookup for key "Value"; after a failure here, later reads return 0.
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
            // Image and ExtraInformation are each passed through ConvertFrom<String> for the
            // interface every time they are read.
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

/*
 * Defines a four-entry enumeration for a write-lock status parameter and adapts it for use as a
 * combo-style argument. The container builds each entry lazily. It passes every entry the
 * ValuesGetter and TextResourceManager inherited from EnumBase, together with a fixed id string,
 * and All returns the entries in a fixed order. Each entry fetches its Name, Help, Value, Image
 * and ExtraInformation through EnumFieldConverter the first time they are read, using its id and
 * the field name, and then keeps the result. The typed argument class lets code that knows only
 * IStandardComboMember<T> read, set and list the selected entry.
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
    /// Holds the enumeration's entries and passes its inherited ValuesGetter and
    /// TextResourceManager unchanged to every entry it creates.
    /// </summary>
    public class Par_32705_WriteLockStatus_FormatInfo<T> : EnumBase, ILocalizable

    {

    public Par_32705_WriteLockStatus_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager)
        : base(name,environment, textResourceManager)
            {
            }
            /// <summary>
            /// Backing field for the lazily created entry. It is public, so other code can replace
            /// it, and the getter builds a new entry only while the field is null.
            /// </summary>
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> _EItem_AR_USER_Text;
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> EItem_AR_USER_Text
            {
            // Creates the entry on first read and returns that same instance afterwards, so all
            // callers share one cache of fetched fields for the id eItem_AR_USER_Text.
            get { return _EItem_AR_USER_Text ?? (_EItem_AR_USER_Text = new Par_32705_WriteLockStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_AR_USER_Text", TextResourceManager)); }
            }
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> _EItem_AR_OPERATOR_Text;
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> EItem_AR_OPERATOR_Text
            {
            get { return _EItem_AR_OPERATOR_Text ?? (_EItem_AR_OPERATOR_Text = new Par_32705_WriteLockStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_AR_OPERATOR_Text", TextResourceManager)); }
            }
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> _EItem_AR_SERVICE_Text;
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> EItem_AR_SERVICE_Text
            {
            get { return _EItem_AR_SERVICE_Text ?? (_EItem_AR_SERVICE_Text = new Par_32705_WriteLockStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_AR_SERVICE_Text", TextResourceManager)); }
            }
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> _EItem_AR_FACTORY_Text;
            public Par_32705_WriteLockStatus_FormatInfo_Item<T> EItem_AR_FACTORY_Text
            {
            get { return _EItem_AR_FACTORY_Text ?? (_EItem_AR_FACTORY_Text = new Par_32705_WriteLockStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_AR_FACTORY_Text", TextResourceManager)); }
            }
            /// <summary>
            /// Yields the four entries in declaration order: user, operator, service, factory. Each
            /// pass goes through the getters, so enumerating twice returns the same instances and
            /// creates only the ones still missing.
            /// </summary>
            public IEnumerable<Par_32705_WriteLockStatus_FormatInfo_Item<T>> All
            {
            get
            {
            yield return EItem_AR_USER_Text;
            yield return EItem_AR_OPERATOR_Text;
            yield return EItem_AR_SERVICE_Text;
            yield return EItem_AR_FACTORY_Text;
            }
            }
    }

    /// <summary>
    /// Wraps the generic combo argument so it can also be used through IComboTypedArgument&lt;T,
    /// IStandardComboMember&lt;T&gt;&gt;.
    /// </summary>
    public class Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_32705_WriteLockStatus_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
      public Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_32705_WriteLockStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion <Par_32705_WriteLockStatus_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_32705_WriteLockStatus_FormatInfo_Item<T>> allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
      {
      }
        /// <summary>
        /// Explicit implementation: a read returns the base selection typed as the interface.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // The cast throws InvalidCastException if the value is a different
                // IStandardComboMember<T> implementation. A null reference passes the cast
                // unchanged.
                base.ValueAsCombo = (Par_32705_WriteLockStatus_FormatInfo_Item<T>) value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
            // Re-yields each base entry typed as the interface. The loop runs lazily, so
            // base.AllValues is read again on every enumeration.
            foreach (var selConv in base.AllValues)
            {
                yield return selConv;
            }
            }
        }

    } ;

    /// <summary>
    /// One entry of the enumeration. It keeps only the getter delegate and its id, and fetches each
    /// field when it is first needed.
    /// </summary>
    public class Par_32705_WriteLockStatus_FormatInfo_Item<T> : IStandardComboMember<T>
    {
      private EnumFieldConverter.ValuesGetter dataGetter;
      private string id;
      private ITextResourceManager textResourceManager;

      public Par_32705_WriteLockStatus_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
      }
      /// <summary>
      /// Converts the Int32 Value into the caller's T. Reading this also triggers the first Value
      /// lookup if it has not happened yet.
      /// </summary>
      T IStandardComboMember<T>.Value
      {
        get
        {
          return EnumFieldConverter<T>.ConvertFrom<Int32>(Value);
        }
      }
      private String _Name;
      /// <summary>
      /// A separate flag is needed because null is a valid fetched result, and a null check alone
      /// would repeat the lookup every time.
      /// </summary>
      private Boolean _Name_isParsed;
      public String Name
      {
        get
        {
          if (! _Name_isParsed)
          {
            // The flag is set before the lookup runs. If Convert throws, the flag stays true and
            // later reads return null instead of retrying.
            _Name_isParsed = true;
            // Example: for the user entry this calls Convert(dataGetter, "eItem_AR_USER_Text",
            // "Name") once, and every later read returns the stored string.
            _Name = EnumFieldConverter<String>.Convert(dataGetter, id, "Name");
          }
          return _Name;
        }
      }
       ITextResource IStandardComboMember<T>.Name
       {
          get
          {
            // Converts the plain Name into an ITextResource on every read; the converted object
            // itself is not cached.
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
            _Value_isParsed = true;
            // Same order as for Name: if this lookup throws, later reads return 0.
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
            // Passes the cached Image through ConvertFrom<String> on each interface read;
            // ExtraInformation below does the same.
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

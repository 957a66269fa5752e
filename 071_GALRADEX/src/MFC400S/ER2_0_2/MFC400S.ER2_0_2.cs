/*
 * Defines two localizable enum-style value sets, the item types behind them, combo-argument
 * adapters, and a group of five string arguments for the HMI contract layer. Each enum class
 * derives from EnumBase and creates its items lazily, giving each one the base ValuesGetter and an
 * id string. Each item then fetches its Name, Help, Value, Image and ExtraInformation through
 * EnumFieldConverter on first read, keyed by that id and the field name. Items expose converted
 * forms of these fields through IStandardComboMember<T>. The typed-argument classes let callers
 * read and set an argument's selection through that generic interface, and DeviceTags binds five
 * consecutive entries of its argument list, starting at Offset, to string arguments.
 */
namespace MFC400S.ER2_0_2
{
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// One value of an enum-style set, read on demand from the data behind dataGetter. The id
    /// chooses the entry and a fixed field-name literal chooses the field inside it. The explicit
    /// IStandardComboMember&lt;T&gt; members convert these raw fields into the types a combo box
    /// needs.
    /// </summary>
    public class BluetoothAccessLevel_FormatInfo_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Can be used to convert the data.
        /// </summary>
        private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        /// <summary>
        /// The ESM ID of this enum value.
        /// </summary>
        private string id;
        
        /// <summary>
        /// A text resource manager that is required to return localizable contract resource texts.
        /// </summary>
        private global::TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// Each field pairs a cached value with an isParsed flag. A separate flag is needed because
        /// a converted result of null or 0 cannot be told apart from "not read yet" by the value
        /// alone.
        /// </summary>
        private string _Name;
        private bool _Name_isParsed;

        private string _Help;
        private bool _Help_isParsed;

        /// <summary>
        /// Until Value is first read, this holds the int default of 0, and _Value_isParsed is
        /// false.
        /// </summary>
        private int _Value;
        private bool _Value_isParsed;

        private string _Image;
        private bool _Image_isParsed;

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BluetoothAccessLevel_FormatInfo_Item{T}"/> class.
        /// </summary>
        /// <param name="dataGetter">Can be used to convert the data.</param>
        /// <param name="id">The ESM ID of this enum value.</param>
        /// <param name="textResourceManager">A text resource manager that is required to return localizable contract resource texts.</param>
        public BluetoothAccessLevel_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
        {
            // No argument is checked here. The stored values are only used when a property is
            // first read, so a bad id or getter shows up on that first read rather than at
            // construction.
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                // Lazy read: on the first call the flag is false, so the conversion runs and its
                // result is cached. Every later call skips straight to the return.
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert runs, so the conversion is attempted at most
                    // once per instance. If it throws, later reads return the field's default
                    // (null here) instead of retrying.
                    _Name_isParsed = true;
                    // The id picks the enum entry and the literal "Name" picks the field within
                    // it. The literal must match the key used by the data source, or the lookup
                    // will not find this field.
                    _Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }

                return this._Name;
            }
        }

        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    // Same once-only pattern as Name, keyed by "Help" instead.
                    _Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }

                return this._Help;
            }
        }

        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Value is converted as int, unlike the string fields. The explicit interface
                    // Value below converts this int into T.
                    _Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }

                return this._Value;
            }
        }

        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    // Image is cached like the other fields, but none of the explicit interface
                    // members below read it.
                    _Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }

                return this._Image;
            }
        }

        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    // The raw ExtraInformation string is cached here. The explicit interface
                    // member re-runs ConvertFrom on this cached string at each read.
                    _ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }

                return this._ExtraInformation;
            }
        }
        
        #region explicit interface implementations
        
        /// <summary>
        /// Gets the value of the combo member.
        /// </summary>
        T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // This passes through the lazy Value property, so the int is fetched from the data
                // once. The conversion to T, however, runs again on every read of the interface
                // member.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }
        
        /// <summary>
        /// Gets the name of the combo member.
        /// </summary>
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // The raw Name string is turned into an ITextResource on each read, so a new
                // conversion result is produced each time even though the string itself is cached.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }
        
        /// <summary>
        /// Gets the tool tip of the combo member.
        /// </summary>
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Same as Name: the cached Help string is converted to an ITextResource on every
                // access.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }
        
        /// <summary>
        /// Gets extra configurable information for the combo member.
        /// </summary>
        /// <remarks>
        /// May contain any kind of contract evaluable expression and used to create contract evaluable arguments, i.e.
        /// resource based values, depictions, assignables, references, binaries.
        /// </remarks>
        string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // String-to-string conversion through EnumFieldConverter, applied to the cached
                // raw value on every read.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
        #endregion explicit interface implementations
    }

    /// <summary>
    /// Views five consecutive entries of the inherited argument list as string-typed arguments.
    /// Entries are taken from Arguments[Offset] through Arguments[Offset + 4], so several
    /// DeviceTags objects can share one array at different offsets.
    /// </summary>
    public class DeviceTags : global::HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Public cache fields behind the Tag properties. Each stays null until its property is
        /// first read. If one is assigned from outside, the property returns that object instead of
        /// building one over the argument slot.
        /// </summary>
        public global::HMI.Core.TypedArgument<string> _Tag0;
        public global::HMI.Core.TypedArgument<string> _Tag1;
        public global::HMI.Core.TypedArgument<string> _Tag2;
        public global::HMI.Core.TypedArgument<string> _Tag3;
        public global::HMI.Core.TypedArgument<string> _Tag4;

        /// <summary>
        /// Index of the first argument this group uses. It is fixed at construction, so the slot
        /// mapping never changes for an instance.
        /// </summary>
        public int Offset { get; }

        public DeviceTags(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Wraps the argument at Offset with the text resource manager. Arguments must hold at
        /// least Offset + 5 entries, or the first read of the last tag indexes past the end.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateTag0<T>() => new global::HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        public global::HMI.Core.TypedArgument<string> Tag0
        {
            // The ?? operator creates the wrapper only when the field is null and stores it, so
            // every later read returns the same instance.
            get { return _Tag0 ?? (_Tag0 = CreateTag0<string>()); }
            // The setter writes into the cached argument, creating it first if it does not exist
            // yet. Only the incoming argument's Value is copied, so the instance bound to
            // Arguments[Offset] stays the one held here.
            set { this.Tag0.Value = value.Value; }
        }
        /// <summary>
        /// Second slot. For example, with Offset = 10 this wraps Arguments[11]; Tag0 through Tag4
        /// then cover Arguments[10] to Arguments[14].
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateTag1<T>() => new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        public global::HMI.Core.TypedArgument<string> Tag1
        {
            get { return _Tag1 ?? (_Tag1 = CreateTag1<string>()); }
            // Like Tag0, only Value is copied from the incoming argument. A null value throws
            // NullReferenceException when value.Value is read.
            set { this.Tag1.Value = value.Value; }
        }
        /// <summary>
        /// Third slot, at Offset + 2.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateTag2<T>() => new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        public global::HMI.Core.TypedArgument<string> Tag2
        {
            get { return _Tag2 ?? (_Tag2 = CreateTag2<string>()); }
            set { this.Tag2.Value = value.Value; }
        }
        /// <summary>
        /// Fourth slot, at Offset + 3.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateTag3<T>() => new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        public global::HMI.Core.TypedArgument<string> Tag3
        {
            get { return _Tag3 ?? (_Tag3 = CreateTag3<string>()); }
            set { this.Tag3.Value = value.Value; }
        }
        /// <summary>
        /// Fifth and last slot, at Offset + 4. This is the highest index the group touches.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateTag4<T>() => new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        public global::HMI.Core.TypedArgument<string> Tag4
        {
            get { return _Tag4 ?? (_Tag4 = CreateTag4<string>()); }
            set { this.Tag4.Value = value.Value; }
        }
        /// <summary>
        /// The constant 5 matches the five Tag properties and the five slots Offset through Offset
        /// + 4. It must change together with them.
        /// </summary>
        public int StructureLength { get { return 5; } }
        /// <summary>
        /// Yields the tags in slot order, Tag0 to Tag4. Because it reads the properties rather than
        /// the fields, enumerating it creates any wrapper not built yet.
        /// </summary>
        public IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return this.Tag0;
                yield return this.Tag1;
                yield return this.Tag2;
                yield return this.Tag3;
                yield return this.Tag4;
            }
        }

        /// <summary>
        /// This group owns no text resources of its own, so the sequence is empty.
        /// </summary>
        public IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

    /// <summary>
    /// Enum-style set with two members. Both come from the same base ValuesGetter and
    /// TextResourceManager and differ only in the id string passed to the item.
    /// </summary>
    public class Format_SquawkFunction<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
    {        
        /// <summary>
        /// Public cache fields for the lazily built items. They stay null until the matching
        /// property is first read.
        /// </summary>
        public Format_SquawkFunction_Item<T> _SquawkFunction_TextProvider;

        public Format_SquawkFunction_Item<T> _SquawkFunction_TextProvider_1925679525;

        public Format_SquawkFunction(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
            
        }

        public Format_SquawkFunction_Item<T> SquawkFunction_TextProvider
        {
            // On first read this builds the item and stores it. The id string passed here is
            // identical to the property name and is what the item uses to look up its fields.
            get { return _SquawkFunction_TextProvider ?? (_SquawkFunction_TextProvider = new Format_SquawkFunction_Item<T>(ValuesGetter, "SquawkFunction_TextProvider", TextResourceManager)); }
        }

        public Format_SquawkFunction_Item<T> SquawkFunction_TextProvider_1925679525
        {
            // Same lazy pattern. The id must stay equal to this exact string, numeric suffix
            // included, or the item reads another entry's fields.
            get { return _SquawkFunction_TextProvider_1925679525 ?? (_SquawkFunction_TextProvider_1925679525 = new Format_SquawkFunction_Item<T>(ValuesGetter, "SquawkFunction_TextProvider_1925679525", TextResourceManager)); }
        }

        /// <summary>
        /// Yields both members in declaration order and creates any that were not built yet. Since
        /// each property caches its item, repeated enumerations return the same item instances.
        /// </summary>
        public IEnumerable<Format_SquawkFunction_Item<T>> All
        {
            get
            {
                yield return this.SquawkFunction_TextProvider;
                yield return this.SquawkFunction_TextProvider_1925679525;
            }
        }
    }

    /// <summary>
    /// Typed argument whose selection is a Format_SquawkFunction_Item&lt;T&gt;. The base class does
    /// the conversions between T and items using the two delegates and the allValues list. The
    /// explicit members let callers use it through the interface typed on
    /// IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class Format_SquawkFunction_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, Format_SquawkFunction_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Format_SquawkFunction_ItemTypedArgument(global::HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, global::HMI.Core.TypedArgumentConversion<T, Format_SquawkFunction_Item<T>> toComboMember, global::HMI.Core.TypedArgumentConversion<Format_SquawkFunction_Item<T>, T> fromComboMember, IEnumerable<Format_SquawkFunction_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        #region explicit interface implementations

        global::HMI.Core.ContractGeneration.IStandardComboMember<T> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns the base class's typed selection, upcast to the interface type.
                return this.ValueAsCombo;
            }

            set
            {
                // The cast means only Format_SquawkFunction_Item<T> objects can be set through the
                // interface. Any other IStandardComboMember<T> throws InvalidCastException, while
                // null passes the cast unchanged.
                this.ValueAsCombo = (Format_SquawkFunction_Item<T>)value;
            }
        }

        IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each base item as the interface type. The base sequence is enumerated
                // again on every enumeration of this one, not copied.
                foreach (var item in this.AllValues)
                    yield return item;
            }
        }

        #endregion explicit interface implementations
    }

    /// <summary>
    /// Item type for Format_SquawkFunction. It works the same way as the Bluetooth item above: each
    /// field is fetched once by id and field name, then converted on each interface read.
    /// </summary>
    public class Format_SquawkFunction_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Can be used to convert the data.
        /// </summary>
        private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        /// <summary>
        /// The ESM ID of this enum value.
        /// </summary>
        private string id;
        
        /// <summary>
        /// A text resource manager that is required to return localizable contract resource texts.
        /// </summary>
        private global::TextResources.ITextResourceManager textResourceManager;

        private string _Name;
        private bool _Name_isParsed;

        private string _Help;
        private bool _Help_isParsed;

        private int _Value;
        private bool _Value_isParsed;

        private string _Image;
        private bool _Image_isParsed;

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Format_SquawkFunction_Item{T}"/> class.
        /// </summary>
        /// <param name="dataGetter">Can be used to convert the data.</param>
        /// <param name="id">The ESM ID of this enum value.</param>
        /// <param name="textResourceManager">A text resource manager that is required to return localizable contract resource texts.</param>
        public Format_SquawkFunction_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                // The flag decides whether the data source is consulted. Once it is true, the
                // cached _Name is returned even if the underlying data has changed since.
                if (!_Name_isParsed)
                {
                    // Setting the flag first means a throwing Convert is not retried. Later reads
                    // then return null.
                    _Name_isParsed = true;
                    // The literal "Name" is the field key passed with this item's id, for example
                    // "SquawkFunction_TextProvider".
                    _Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }

                return this._Name;
            }
        }

        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    // "Help" is the lookup key. The result is cached alongside its own flag,
                    // independent of Name.
                    _Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }

                return this._Help;
            }
        }

        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Read as int. The explicit Value member turns it into T.
                    _Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }

                return this._Value;
            }
        }

        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    // Cached under the key "Image". It is not used by any interface member of this
                    // type.
                    _Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }

                return this._Image;
            }
        }

        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    // Cached raw string. The interface member converts it again on every access.
                    _ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }

                return this._ExtraInformation;
            }
        }
        
        #region explicit interface implementations
        
        /// <summary>
        /// Gets the value of the combo member.
        /// </summary>
        T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // The int is fetched once through the lazy Value property, but conversion to T
                // happens on every read.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }
        
        /// <summary>
        /// Gets the name of the combo member.
        /// </summary>
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Produces an ITextResource from the cached name string at each access.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }
        
        /// <summary>
        /// Gets the tool tip of the combo member.
        /// </summary>
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Produces an ITextResource from the cached help string at each access.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }
        
        /// <summary>
        /// Gets extra configurable information for the combo member.
        /// </summary>
        /// <remarks>
        /// May contain any kind of contract evaluable expression and used to create contract evaluable arguments, i.e.
        /// resource based values, depictions, assignables, references, binaries.
        /// </remarks>
        string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // String-to-string conversion of the cached raw value, run on every read.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
        #endregion explicit interface implementations
    }

    /// <summary>
    /// Enum-style set with three members, built the same way as Format_SquawkFunction: lazily
    /// created items sharing the base ValuesGetter and each keyed by its own id string.
    /// </summary>
    public class LoginHistory_Authentication_Method_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
    {        
        /// <summary>
        /// Public cache fields, null until the matching property first builds the item.
        /// </summary>
        public LoginHistory_Authentication_Method_FormatInfo_Item<T> _LoginHistory_Authentication_Method_FormatInfo_TextProvider;

        public LoginHistory_Authentication_Method_FormatInfo_Item<T> _LoginHistory_Authentication_Method_FormatInfo_TextProvider_1645897810;

        public LoginHistory_Authentication_Method_FormatInfo_Item<T> _LoginHistory_Authentication_Method_FormatInfo_TextProvider_934906256;

        public LoginHistory_Authentication_Method_FormatInfo(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
            
        }

        public LoginHistory_Authentication_Method_FormatInfo_Item<T> LoginHistory_Authentication_Method_FormatInfo_TextProvider
        {
            // Creates the first member on first access. The id passed equals the property name and
            // selects the entry whose fields the item reads.
            get { return _LoginHistory_Authentication_Method_FormatInfo_TextProvider ?? (_LoginHistory_Authentication_Method_FormatInfo_TextProvider = new LoginHistory_Authentication_Method_FormatInfo_Item<T>(ValuesGetter, "LoginHistory_Authentication_Method_FormatInfo_TextProvider", TextResourceManager)); }
        }

        public LoginHistory_Authentication_Method_FormatInfo_Item<T> LoginHistory_Authentication_Method_FormatInfo_TextProvider_1645897810
        {
            // The id includes the numeric suffix exactly as written. Changing either the property
            // name or this string breaks the match the item relies on.
            get { return _LoginHistory_Authentication_Method_FormatInfo_TextProvider_1645897810 ?? (_LoginHistory_Authentication_Method_FormatInfo_TextProvider_1645897810 = new LoginHistory_Authentication_Method_FormatInfo_Item<T>(ValuesGetter, "LoginHistory_Authentication_Method_FormatInfo_TextProvider_1645897810", TextResourceManager)); }
        }

        public LoginHistory_Authentication_Method_FormatInfo_Item<T> LoginHistory_Authentication_Method_FormatInfo_TextProvider_934906256
        {
            // Third member, same lazy pattern and id-equals-name rule.
            get { return _LoginHistory_Authentication_Method_FormatInfo_TextProvider_934906256 ?? (_LoginHistory_Authentication_Method_FormatInfo_TextProvider_934906256 = new LoginHistory_Authentication_Method_FormatInfo_Item<T>(ValuesGetter, "LoginHistory_Authentication_Method_FormatInfo_TextProvider_934906256", TextResourceManager)); }
        }

        /// <summary>
        /// Yields all three members in declaration order. Reading through the properties builds any
        /// missing item, so the enumeration never yields null.
        /// </summary>
        public IEnumerable<LoginHistory_Authentication_Method_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.LoginHistory_Authentication_Method_FormatInfo_TextProvider;
                yield return this.LoginHistory_Authentication_Method_FormatInfo_TextProvider_1645897810;
                yield return this.LoginHistory_Authentication_Method_FormatInfo_TextProvider_934906256;
            }
        }
    }

    /// <summary>
    /// Combo typed argument whose selection is a
    /// LoginHistory_Authentication_Method_FormatInfo_Item&lt;T&gt;. It mirrors the squawk variant,
    /// with the base class doing the T-to-item conversions.
    /// </summary>
    public class LoginHistory_Authentication_Method_FormatInfo_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, LoginHistory_Authentication_Method_FormatInfo_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public LoginHistory_Authentication_Method_FormatInfo_ItemTypedArgument(global::HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, global::HMI.Core.TypedArgumentConversion<T, LoginHistory_Authentication_Method_FormatInfo_Item<T>> toComboMember, global::HMI.Core.TypedArgumentConversion<LoginHistory_Authentication_Method_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<LoginHistory_Authentication_Method_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        #region explicit interface implementations

        global::HMI.Core.ContractGeneration.IStandardComboMember<T> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Upcasts the typed selection held by the base class to the interface type.
                return this.ValueAsCombo;
            }

            set
            {
                // Only this item type can be assigned through the interface. Another
                // IStandardComboMember<T> implementation throws InvalidCastException, and null is
                // passed through.
                this.ValueAsCombo = (LoginHistory_Authentication_Method_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Lazily re-yields the base AllValues as the interface type, enumerating the base
                // sequence anew each time.
                foreach (var item in this.AllValues)
                    yield return item;
            }
        }

        #endregion explicit interface implementations
    }

    /// <summary>
    /// Item type for LoginHistory_Authentication_Method_FormatInfo. It has the same lazy,
    /// once-per-field lookup keyed by id and field name as the other item types in this namespace.
    /// </summary>
    public class LoginHistory_Authentication_Method_FormatInfo_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Can be used to convert the data.
        /// </summary>
        private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        /// <summary>
        /// The ESM ID of this enum value.
        /// </summary>
        private string id;
        
        /// <summary>
        /// A text resource manager that is required to return localizable contract resource texts.
        /// </summary>
        private global::TextResources.ITextResourceManager textResourceManager;

        private string _Name;
        private bool _Name_isParsed;

        private string _Help;
        private bool _Help_isParsed;

        private int _Value;
        private bool _Value_isParsed;

        private string _Image;
        private bool _Image_isParsed;

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LoginHistory_Authentication_Method_FormatInfo_Item{T}"/> class.
        /// </summary>
        /// <param name="dataGetter">Can be used to convert the data.</param>
        /// <param name="id">The ESM ID of this enum value.</param>
        /// <param name="textResourceManager">A text resource manager that is required to return localizable contract resource texts.</param>
        public LoginHistory_Authentication_Method_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                // The first read runs the conversion. Every later read returns the cached string,
                // including a cached null.
                if (!_Name_isParsed)
                {
                    // Because the flag is set before the conversion, a failed lookup is never
                    // attempted again for this instance.
                    _Name_isParsed = true;
                    _Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }

                return this._Name;
            }
        }

        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }

                return this._Help;
            }
        }

        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // The Value field is read as int, and the explicit member converts that int
                    // into T.
                    _Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }

                return this._Value;
            }
        }

        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }

                return this._Image;
            }
        }

        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    // The raw string is cached here, and the interface member applies ConvertFrom
                    // to it on every access.
                    _ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }

                return this._ExtraInformation;
            }
        }
        
        #region explicit interface implementations
        
        /// <summary>
        /// Gets the value of the combo member.
        /// </summary>
        T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // The conversion to T runs per read, while the underlying int is fetched only
                // once.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }
        
        /// <summary>
        /// Gets the name of the combo member.
        /// </summary>
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // The cached name string becomes an ITextResource on each read.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }
        
        /// <summary>
        /// Gets the tool tip of the combo member.
        /// </summary>
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // The cached help string becomes an ITextResource on each read.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }
        
        /// <summary>
        /// Gets extra configurable information for the combo member.
        /// </summary>
        /// <remarks>
        /// May contain any kind of contract evaluable expression and used to create contract evaluable arguments, i.e.
        /// resource based values, depictions, assignables, references, binaries.
        /// </remarks>
        string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // String-to-string conversion applied to the cached value on every access.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
        #endregion explicit interface implementations
    }
}

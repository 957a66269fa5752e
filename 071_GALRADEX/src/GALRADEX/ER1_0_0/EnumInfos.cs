/*
 * Describes four selectable settings as lists of combo entries, and builds each setting from the
 * same three cooperating classes. A container class holds a fixed set of entries. It creates each
 * entry object on first access, passing its own ValuesGetter and a string id, and lists the
 * entries in a fixed order through All. Each entry reads its Name, Help, Value, Image and
 * ExtraInformation only when first asked: it passes the shared getter, its id and the field name
 * to EnumFieldConverter, then caches the result. A typed argument class wraps an argument so its
 * value can be read and set as one of these entries, and republishes the entry list through the
 * general IStandardComboMember<T> interface.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Container for one setting's entries. ValuesGetter and TextResourceManager are not declared
    /// in this class and come from the base. Every entry created here receives them, so all entries
    /// of one instance resolve their fields through the same getter.
    /// </summary>
    public class Par_50208_RFBandSelection_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Passes name, environment and text resource manager straight to the base. No entries are
        /// created here, so construction does no value lookups.
        /// </summary>
        public Par_50208_RFBandSelection_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
                    : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Created on the first read and cached in the backing field, so later reads return that
        /// same object. Every field lookup of the entry uses the id string passed here as its key.
        /// </summary>
        public Par_50208_RFBandSelection_FormatInfo_Item<T> EItem_BAND_4GHZ_Text
        {
            get { return _EItem_BAND_4GHZ_Text ?? (_EItem_BAND_4GHZ_Text = new Par_50208_RFBandSelection_FormatInfo_Item<T>(this.ValuesGetter, "eItem_BAND_4GHZ_Text", this.TextResourceManager)); }
        }
        /// <summary>
        /// Public backing field, where null means not yet created. Any code that assigns it
        /// replaces the cached entry, and assigning null makes the next property read build a fresh
        /// entry.
        /// </summary>
        public Par_50208_RFBandSelection_FormatInfo_Item<T> _EItem_BAND_4GHZ_Text;

        public Par_50208_RFBandSelection_FormatInfo_Item<T> EItem_BAND_2GHZ_Text
        {
            get { return _EItem_BAND_2GHZ_Text ?? (_EItem_BAND_2GHZ_Text = new Par_50208_RFBandSelection_FormatInfo_Item<T>(this.ValuesGetter, "eItem_BAND_2GHZ_Text", this.TextResourceManager)); }
        }
        public Par_50208_RFBandSelection_FormatInfo_Item<T> _EItem_BAND_2GHZ_Text;

        public Par_50208_RFBandSelection_FormatInfo_Item<T> EItem_BAND_1GHZ_Text
        {
            get { return _EItem_BAND_1GHZ_Text ?? (_EItem_BAND_1GHZ_Text = new Par_50208_RFBandSelection_FormatInfo_Item<T>(this.ValuesGetter, "eItem_BAND_1GHZ_Text", this.TextResourceManager)); }
        }
        public Par_50208_RFBandSelection_FormatInfo_Item<T> _EItem_BAND_1GHZ_Text;

        /// <summary>
        /// Yields the three entries in the order of the yield statements: 4 GHz, then 2 GHz, then 1
        /// GHz. The iterator runs lazily, so entries are created only as a caller moves through it,
        /// and each pass yields the cached instances rather than new ones.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50208_RFBandSelection_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.EItem_BAND_4GHZ_Text;
                yield return this.EItem_BAND_2GHZ_Text;
                yield return this.EItem_BAND_1GHZ_Text;
            }
        }
    }

    /// <summary>
    /// Lets an argument be read and written as one of this setting's entries. toComboMember and
    /// fromComboMember carry the conversion between the raw T value and an entry, and allValues
    /// supplies the entry list; all three go to the base unchanged. The class also implements the
    /// general combo interface, so code that knows only IStandardComboMember&lt;T&gt; can use it.
    /// </summary>
    public class Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50208_RFBandSelection_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
                          TextResources.ITextResourceManager textResourceManager,
                          HMI.Core.TypedArgumentConversion<T, Par_50208_RFBandSelection_FormatInfo_Item<T>> toComboMember,
                          HMI.Core.TypedArgumentConversion<Par_50208_RFBandSelection_FormatInfo_Item<T>, T> fromComboMember,
                          System.Collections.Generic.IEnumerable<Par_50208_RFBandSelection_FormatInfo_Item<T>> allValues)
                    : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Explicit interface member. Inside it, this.ValueAsCombo names the class's own typed
        /// property inherited from the base, not this interface member, so the getter does not
        /// recurse. It returns the typed entry as the interface type.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return this.ValueAsCombo; }

            // Downcast to the concrete entry type. A null value passes through, but an
            // IStandardComboMember<T> of any other class, such as an entry from another setting
            // here, throws InvalidCastException before the base setter runs.
            set { this.ValueAsCombo = (Par_50208_RFBandSelection_FormatInfo_Item<T>)value; }
        }

        /// <summary>
        /// Republishes the base's typed entry list under the interface element type.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Walks this.AllValues anew on each enumeration and yields the entries in the same
                // order; nothing is copied or cached here.
                foreach (Par_50208_RFBandSelection_FormatInfo_Item<T> eItem in this.AllValues)
                {
                    yield return eItem;
                }
            }
        }
    }

    /// <summary>
    /// One entry of the setting. It holds only the getter, id and text resource manager given by
    /// its owner. Every displayed field is fetched on demand through EnumFieldConverter and cached
    /// per field, and the explicit interface members below expose the same fields converted to the
    /// combo interface's types.
    /// </summary>
    public class Par_50208_RFBandSelection_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public Par_50208_RFBandSelection_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Getter handed in by the owning container; every field conversion below passes it along
        /// with id.
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public string Name
        {
            get
            {
                // A separate flag is used instead of a null check because a null string is a valid
                // cached result, and the int Value field cannot be null. For example, if the Name
                // lookup yields null, the flag still stops a second lookup.
                if (!_Name_isParsed)
                {
                    // The flag is set before the conversion runs. If Convert throws, the exception
                    // reaches the caller once, and later reads return the default null without
                    // calling Convert again.
                    _Name_isParsed = true;
                    // Looks up the Name field for this entry's id through the owner's getter and
                    // converts it to string.
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

        /// <summary>
        /// Cached Name, meaningful only once _Name_isParsed is true.
        /// </summary>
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

        /// <summary>
        /// Numeric value of the entry as an int; the interface Value below builds on it.
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Same one-shot pattern with an int. Before the first read _Value is 0, and if
                    // Convert throws, later reads also return 0.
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

        /// <summary>
        /// Explicit interface member, reached only through an IStandardComboMember&lt;T&gt;
        /// reference; callers holding the concrete type get the int Value above instead.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int to T on every read, since only the int is cached and not
                // the T result. For example, if Value holds 2, each read calls ConvertFrom(2)
                // again.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }

        /// <summary>
        /// Turns the cached Name string into an ITextResource through ConvertFrom on every read;
        /// the conversion result is not stored.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }

        /// <summary>
        /// Image and ExtraInformation stay strings yet still go through ConvertFrom&lt;string&gt;
        /// rather than returning the cached field directly, so whatever that conversion does
        /// applies here as well.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.Image);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
    }

    /// <summary>
    /// Container for a setting with four entries. Like the first container, it creates each entry
    /// on first access, caches it and gives it this instance's ValuesGetter.
    /// </summary>
    public class Par_50209_EventLogFilter_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Par_50209_EventLogFilter_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
                    : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The entry id is the literal used for every field lookup of this entry. Changing the
        /// string changes which data the entry reads, while the property name stays the same.
        /// </summary>
        public Par_50209_EventLogFilter_FormatInfo_Item<T> EItem_LOG_EVENT_ERROR_ONLY_Text
        {
            get { return _EItem_LOG_EVENT_ERROR_ONLY_Text ?? (_EItem_LOG_EVENT_ERROR_ONLY_Text = new Par_50209_EventLogFilter_FormatInfo_Item<T>(this.ValuesGetter, "eItem_LOG_EVENT_ERROR_ONLY_Text", this.TextResourceManager)); }
        }
        /// <summary>
        /// The property returns any non-null value here as-is, even one assigned from outside.
        /// </summary>
        public Par_50209_EventLogFilter_FormatInfo_Item<T> _EItem_LOG_EVENT_ERROR_ONLY_Text;

        public Par_50209_EventLogFilter_FormatInfo_Item<T> EItem_LOG_EVENT_WARNING_Text
        {
            get { return _EItem_LOG_EVENT_WARNING_Text ?? (_EItem_LOG_EVENT_WARNING_Text = new Par_50209_EventLogFilter_FormatInfo_Item<T>(this.ValuesGetter, "eItem_LOG_EVENT_WARNING_Text", this.TextResourceManager)); }
        }
        public Par_50209_EventLogFilter_FormatInfo_Item<T> _EItem_LOG_EVENT_WARNING_Text;

        public Par_50209_EventLogFilter_FormatInfo_Item<T> EItem_LOG_EVENT_INFO_Text
        {
            get { return _EItem_LOG_EVENT_INFO_Text ?? (_EItem_LOG_EVENT_INFO_Text = new Par_50209_EventLogFilter_FormatInfo_Item<T>(this.ValuesGetter, "eItem_LOG_EVENT_INFO_Text", this.TextResourceManager)); }
        }
        public Par_50209_EventLogFilter_FormatInfo_Item<T> _EItem_LOG_EVENT_INFO_Text;

        public Par_50209_EventLogFilter_FormatInfo_Item<T> EItem_LOG_EVENT_DEBUG_Text
        {
            get { return _EItem_LOG_EVENT_DEBUG_Text ?? (_EItem_LOG_EVENT_DEBUG_Text = new Par_50209_EventLogFilter_FormatInfo_Item<T>(this.ValuesGetter, "eItem_LOG_EVENT_DEBUG_Text", this.TextResourceManager)); }
        }
        public Par_50209_EventLogFilter_FormatInfo_Item<T> _EItem_LOG_EVENT_DEBUG_Text;

        /// <summary>
        /// Unlike the other containers here, this one yields four entries, in the order written
        /// below: error-only, warning, info, debug.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50209_EventLogFilter_FormatInfo_Item<T>> All
        {
            get
            {
                // Reading the first item from All creates only this entry; the other three stay
                // uncreated until the enumeration moves on to them.
                yield return this.EItem_LOG_EVENT_ERROR_ONLY_Text;
                yield return this.EItem_LOG_EVENT_WARNING_Text;
                yield return this.EItem_LOG_EVENT_INFO_Text;
                yield return this.EItem_LOG_EVENT_DEBUG_Text;
            }
        }
    }

    /// <summary>
    /// Typed argument for the four-entry setting. Only the entry type differs from the other typed
    /// argument classes here, so the same conversion rules apply.
    /// </summary>
    public class Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50209_EventLogFilter_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
                          TextResources.ITextResourceManager textResourceManager,
                          HMI.Core.TypedArgumentConversion<T, Par_50209_EventLogFilter_FormatInfo_Item<T>> toComboMember,
                          HMI.Core.TypedArgumentConversion<Par_50209_EventLogFilter_FormatInfo_Item<T>, T> fromComboMember,
                          System.Collections.Generic.IEnumerable<Par_50209_EventLogFilter_FormatInfo_Item<T>> allValues)
                    : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return this.ValueAsCombo; }

            // Only entries of the four-entry setting's own entry class pass this cast. For
            // example, an entry taken from the first container throws InvalidCastException even if
            // its Value is equal.
            set { this.ValueAsCombo = (Par_50209_EventLogFilter_FormatInfo_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Yielded lazily; a caller that stops early leaves the rest of the base list
                // unvisited.
                foreach (Par_50209_EventLogFilter_FormatInfo_Item<T> eItem in this.AllValues)
                {
                    yield return eItem;
                }
            }
        }
    }

    /// <summary>
    /// Entry of the four-entry setting. Its members behave like those of the first entry class,
    /// with the same per-field caching and conversions.
    /// </summary>
    public class Par_50209_EventLogFilter_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public Par_50209_EventLogFilter_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// The three fields are assigned only in the constructor and never changed afterwards in
        /// this class, so every cached field of one entry is read with the same getter and id.
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public string Name
        {
            get
            {
                // Per-field caching means reading Name never triggers the Help, Value, Image or
                // ExtraInformation lookups, and each lookup costs at most one Convert call.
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
                    // Worked case: the first read of Value calls Convert with the field name
                    // "Value". If it returns 3, _Value becomes 3, and the next read returns 3 with
                    // no call.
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

        /// <summary>
        /// Produced fresh from the int on each access through ConvertFrom&lt;T&gt;. T is the type
        /// argument chosen by whoever creates the container and the typed argument.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }

        /// <summary>
        /// Name and Help are exposed to the interface as text resources rather than raw strings;
        /// the raw strings stay available through the public properties above.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.Image);
            }
        }

        /// <summary>
        /// Each interface read re-runs the conversion on the cached string, so the lookup through
        /// the getter happens once while ConvertFrom runs on every call.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
    }

    /// <summary>
    /// Container for a three-entry setting whose entry ids are the same strings as those of the
    /// next container. Each entry resolves its id only through the ValuesGetter of the container
    /// that created it, so identical ids in separate containers are looked up through their own
    /// container's getter.
    /// </summary>
    public class Par_50217_SensorNoSignalAlarmChoice_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
                    : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Each container instance builds its own entry objects, so two container instances never
        /// share an entry, even for the same id.
        /// </summary>
        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> EItem_ALARM_INFO_Text
        {
            get { return _EItem_ALARM_INFO_Text ?? (_EItem_ALARM_INFO_Text = new Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ALARM_INFO_Text", this.TextResourceManager)); }
        }
        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_INFO_Text;

        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> EItem_ALARM_WARNING_Text
        {
            get { return _EItem_ALARM_WARNING_Text ?? (_EItem_ALARM_WARNING_Text = new Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ALARM_WARNING_Text", this.TextResourceManager)); }
        }
        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_WARNING_Text;

        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> EItem_ALARM_ERROR_Text
        {
            get { return _EItem_ALARM_ERROR_Text ?? (_EItem_ALARM_ERROR_Text = new Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ALARM_ERROR_Text", this.TextResourceManager)); }
        }
        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_ERROR_Text;

        /// <summary>
        /// Yields three entries in the written order: info, warning, error. This is the same order
        /// the next container's All uses.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.EItem_ALARM_INFO_Text;
                yield return this.EItem_ALARM_WARNING_Text;
                yield return this.EItem_ALARM_ERROR_Text;
            }
        }
    }

    /// <summary>
    /// Typed argument bound to this setting's entry class. Its base receives the conversions and
    /// entry list as given, and the class adds only the two explicit interface members.
    /// </summary>
    public class Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
                          TextResources.ITextResourceManager textResourceManager,
                          HMI.Core.TypedArgumentConversion<T, Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>> toComboMember,
                          HMI.Core.TypedArgumentConversion<Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T> fromComboMember,
                          System.Collections.Generic.IEnumerable<Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>> allValues)
                    : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The getter returns the same object reference as the typed property, only viewed through
        /// the interface type.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return this.ValueAsCombo; }

            set { this.ValueAsCombo = (Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> eItem in this.AllValues)
                {
                    yield return eItem;
                }
            }
        }
    }

    /// <summary>
    /// Entry for this setting. Its five fields are independent, each with its own cached value and
    /// flag, so an entry can end up with some fields fetched and others never touched.
    /// </summary>
    public class Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // Once true, the flag is never reset in this class. A Name fetched once
                    // therefore stays fixed for the life of the entry, even if the data behind the
                    // getter changes.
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
                // Value is the only field converted as int. It feeds the interface Value, so a
                // failure here shows up on the first read of either property.
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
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

        /// <summary>
        /// Only the int is cached, so the T result is built again on each read, while the int
        /// lookup itself happens once.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.Image);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
    }

    /// <summary>
    /// Container for the last setting. It has the same three entries and ids as the previous
    /// container, built from its own entry class.
    /// </summary>
    public class Par_50218_SensorVoltageAlarmChoice_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Par_50218_SensorVoltageAlarmChoice_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
                    : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Lazy creation keeps constructing the container cheap: no entry exists until this
        /// property, All, or an assignment to the backing field produces one.
        /// </summary>
        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> EItem_ALARM_INFO_Text
        {
            get { return _EItem_ALARM_INFO_Text ?? (_EItem_ALARM_INFO_Text = new Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ALARM_INFO_Text", this.TextResourceManager)); }
        }
        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_INFO_Text;

        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> EItem_ALARM_WARNING_Text
        {
            get { return _EItem_ALARM_WARNING_Text ?? (_EItem_ALARM_WARNING_Text = new Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ALARM_WARNING_Text", this.TextResourceManager)); }
        }
        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_WARNING_Text;

        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> EItem_ALARM_ERROR_Text
        {
            get { return _EItem_ALARM_ERROR_Text ?? (_EItem_ALARM_ERROR_Text = new Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ALARM_ERROR_Text", this.TextResourceManager)); }
        }
        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_ERROR_Text;

        public System.Collections.Generic.IEnumerable<Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>> All
        {
            get
            {
                // Enumeration order is info, warning, error, matching the previous container.
                // Position i in one list holds the entry with the same id as position i in the
                // other.
                yield return this.EItem_ALARM_INFO_Text;
                yield return this.EItem_ALARM_WARNING_Text;
                yield return this.EItem_ALARM_ERROR_Text;
            }
        }
    }

    /// <summary>
    /// Typed argument for the last setting; like the others, it forwards all constructor arguments
    /// to the base unchanged.
    /// </summary>
    public class Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
                          TextResources.ITextResourceManager textResourceManager,
                          HMI.Core.TypedArgumentConversion<T, Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>> toComboMember,
                          HMI.Core.TypedArgumentConversion<Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T> fromComboMember,
                          System.Collections.Generic.IEnumerable<Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>> allValues)
                    : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return this.ValueAsCombo; }

            // Accepts only entries of the last setting's class; an entry of the previous setting
            // fails the cast even though its id string is identical.
            set { this.ValueAsCombo = (Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> eItem in this.AllValues)
                {
                    yield return eItem;
                }
            }
        }
    }

    /// <summary>
    /// Entry for the last setting, with the same on-demand field reads as every other entry class
    /// here.
    /// </summary>
    public class Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// id selects what to read and each property passes its own field name. For example,
        /// reading Help for this entry calls Convert(dataGetter, id, "Help").
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public string Name
        {
            get
            {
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
                    // Image is read the same way as the text fields. A null result is cached like
                    // any other, and the flag keeps it from being fetched again.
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

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // The conversion to T happens outside the cache. If ConvertFrom throws for a given
                // int, every read of this member throws again, while the int property keeps
                // working.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.Image);
            }
        }

        /// <summary>
        /// Passes the cached ExtraInformation string through ConvertFrom&lt;string&gt; on each
        /// read. If the public property was never read, the first read here also triggers the
        /// lookup through the getter.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
    }

}

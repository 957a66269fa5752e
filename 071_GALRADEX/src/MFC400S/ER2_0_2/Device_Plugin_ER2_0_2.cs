/*
 * Defines one stand-alone item type and three enumerations of selectable items, each enumeration
 * paired with its own item type and typed-argument adapter. An enumeration class gets a values
 * getter and text resource manager from EnumBase and builds each item on first request from a
 * fixed id string. All yields the items in a fixed order. Each item reads its Name, Help, Value,
 * Image and ExtraInformation fields from that getter on first access, caches the raw result, and
 * converts it to the interface's types on every IStandardComboMember<T> access. The typed-argument
 * classes let callers holding only IComboTypedArgument<T, IStandardComboMember<T>> read, set and
 * enumerate the concrete items.
 */
using System;
using System.Collections.Generic;

using HMI.Core;
using HMI.Core.ContractGeneration;
using ContractGeneration = HMI.Core.ContractGeneration;

using TextResources;

using Components.Contract;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Selectable item whose fields are read lazily from a values getter under one id; each public
    /// property converts its field once and then serves the cached result.
    /// </summary>
    public class CurrentOutASimfmtInfEnabled_Item<T> : IStandardComboMember<T>
    {


        /// <summary>
        /// Only stores its inputs without checking them; no data is read until a property is first
        /// accessed, so a bad getter or id shows up at that access, not here.
        /// </summary>
        public CurrentOutASimfmtInfEnabled_Item(ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #region DataMembers

        /// <summary>
        /// Source of raw values; it is passed to EnumFieldConverter together with the id and a
        /// field name such as "Name" or "Value".
        /// </summary>
        private ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        /// <summary>
        /// Key that selects this item's entries in the getter's data; it comes from the enumeration
        /// that created the item.
        /// </summary>
        private string id;

        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Each cached field has its own parsed flag because null for a string or 0 for an int can
        /// be a real converted result, so the cached value itself cannot mark "not yet read".
        /// </summary>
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

        #endregion DataMembers

        public string Name
        {
            get
            {
                // The flag is set before Convert runs. If Convert throws, the field keeps its
                // default, and later reads return null here without calling Convert again.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    // For an item with id "X", this asks the converter for field "Name" of "X" as
                    // a string; the result is reused by every later read.
                    _Name = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    // Read as int whatever T is; conversion to T happens only in the explicit
                    // IStandardComboMember<T>.Value below, so the cached number is shared by both
                    // views.
                    _Value = ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    _Image = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }


        /// <summary>
        /// Interface view of Value. The cached int is converted to T on each call and the result is
        /// not cached; for example, a cached 2 is passed to ConvertFrom as 2 every time.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        /// <summary>
        /// The interface exposes Name as ITextResource; the cached string is converted on every
        /// access, so repeated reads repeat the conversion.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        /// <summary>
        /// Passes the cached string through ConvertFrom&lt;string&gt; on every access instead of
        /// returning the field directly.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }

}





    /// <summary>
    /// Enumeration holding one item; the item is created on demand from the values getter and text
    /// resource manager that EnumBase provides.
    /// </summary>
    public class FmtInfgdc_04408_32<T> : EnumBase, ILocalizable
    {

        /// <summary>
        /// All state it passes on to items (ValuesGetter, TextResourceManager) is held by EnumBase.
        /// </summary>
        public FmtInfgdc_04408_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        #region DataMembers

        /// <summary>
        /// Public backing field, null until the property below first runs; a non-null value
        /// assigned here from outside is returned as is and never replaced.
        /// </summary>
        public FmtInfgdc_04408_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_04408_32_39;

        #endregion DataMembers

        public FmtInfgdc_04408_32_Item<T> Tp_Text_ENUM_ITEM_gdc_04408_32_39
        {
            get
            {
                // Creates the item on first access and returns the same instance afterwards. The
                // id passed is the literal string "tp_Text_ENUM_ITEM_gdc_04408_32_39" with a
                // lowercase t, and the getter lookup uses that string, not the property name.
                return _Tp_Text_ENUM_ITEM_gdc_04408_32_39 ?? (_Tp_Text_ENUM_ITEM_gdc_04408_32_39 = new FmtInfgdc_04408_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_04408_32_39", TextResourceManager));
            }
        }

        /// <summary>
        /// Iterator: nothing runs until enumeration starts. Each enumeration yields the single
        /// item, creating it if needed.
        /// </summary>
        public IEnumerable<FmtInfgdc_04408_32_Item<T>> All
        {
            get
            {
                yield return Tp_Text_ENUM_ITEM_gdc_04408_32_39;
                yield break;
            }
        }
    }

    /// <summary>
    /// Adapter that exposes a ComboTypedArgument over FmtInfgdc_04408_32_Item&lt;T&gt; through the
    /// non-specific IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt; interface.
    /// </summary>
    public class FmtInfgdc_04408_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_04408_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {

        /// <summary>
        /// Forwards everything to the base class; the two conversions and the list of allowed
        /// values are supplied by the caller and used only there.
        /// </summary>
        public FmtInfgdc_04408_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_04408_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_04408_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_04408_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// Bridges the base's strongly typed ValueAsCombo to the interface; reading upcasts the
        /// current item.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // A null value passes through the cast, but any IStandardComboMember<T> that is
                // not a FmtInfgdc_04408_32_Item<T> throws InvalidCastException.
                ValueAsCombo = (FmtInfgdc_04408_32_Item<T>)value;
            }
        }

        /// <summary>
        /// Re-enumerates the base AllValues every time it is iterated and yields each element as
        /// the interface type, so the result follows whatever AllValues returns at that moment.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (FmtInfgdc_04408_32_Item<T> value in AllValues)
                {
                    yield return value;
                }
                yield break;
            }
        }

}


    /// <summary>
    /// Item type for FmtInfgdc_04408_32; its instances are built by that class with its getter and
    /// id, and cache each field after the first read.
    /// </summary>
    public class FmtInfgdc_04408_32_Item<T> : IStandardComboMember<T>
    {


        /// <summary>
        /// Keeps the getter, id and resource manager as given; nothing is looked up here.
        /// </summary>
        public FmtInfgdc_04408_32_Item(ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #region DataMembers

        private ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        private string id;

        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Cache-plus-flag pairs: the flag, not the field value, decides whether the getter is
        /// consulted, so a null or 0 result is still read only once.
        /// </summary>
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

        #endregion DataMembers

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // Set before the conversion, so a failure in Convert is not retried on later
                    // reads.
                    _Name_isParsed = true;
                    _Name = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    // Reads the "Value" field of this id as int; T plays no part until the
                    // interface property converts it.
                    _Value = ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    // Image is read and cached only through this public property; none of the
                    // explicit interface members in this class use it.
                    _Image = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }


        /// <summary>
        /// Converts the cached int to T on each call; the first call also triggers the one-time
        /// read in Value.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                // Each call converts the cached Name string to ITextResource again; only the raw
                // string is cached.
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }

}





    /// <summary>
    /// Enumeration with three items whose ids equal their property names, each built on first
    /// request.
    /// </summary>
    public class CurrentOutASimfmtInfValid<T> : EnumBase, ILocalizable
    {

        public CurrentOutASimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        #region DataMembers

        /// <summary>
        /// Public backing fields; each stays null until its property runs or until code sets it
        /// directly.
        /// </summary>
        public CurrentOutASimfmtInfValid_Item<T> _CurrentOutASimtp_Valid_0;

        public CurrentOutASimfmtInfValid_Item<T> _CurrentOutASimtp_Valid_1;

        public CurrentOutASimfmtInfValid_Item<T> _CurrentOutASimtp_Valid_2;

        #endregion DataMembers

        public CurrentOutASimfmtInfValid_Item<T> CurrentOutASimtp_Valid_0
        {
            get
            {
                // Lazily creates the item with id "CurrentOutASimtp_Valid_0" and keeps it, so
                // repeated reads return the same instance and share its field caches.
                return _CurrentOutASimtp_Valid_0 ?? (_CurrentOutASimtp_Valid_0 = new CurrentOutASimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutASimtp_Valid_0", TextResourceManager));
            }
        }

        public CurrentOutASimfmtInfValid_Item<T> CurrentOutASimtp_Valid_1
        {
            get
            {
                return _CurrentOutASimtp_Valid_1 ?? (_CurrentOutASimtp_Valid_1 = new CurrentOutASimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutASimtp_Valid_1", TextResourceManager));
            }
        }

        public CurrentOutASimfmtInfValid_Item<T> CurrentOutASimtp_Valid_2
        {
            get
            {
                return _CurrentOutASimtp_Valid_2 ?? (_CurrentOutASimtp_Valid_2 = new CurrentOutASimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutASimtp_Valid_2", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields items 0, 1, 2 in that order on each enumeration, creating any that do not exist
        /// yet; a partial enumeration creates only the items reached.
        /// </summary>
        public IEnumerable<CurrentOutASimfmtInfValid_Item<T>> All
        {
            get
            {
                yield return CurrentOutASimtp_Valid_0;
                yield return CurrentOutASimtp_Valid_1;
                yield return CurrentOutASimtp_Valid_2;
                yield break;
            }
        }
    }

    /// <summary>
    /// Adapter over ComboTypedArgument for CurrentOutASimfmtInfValid_Item&lt;T&gt;, presenting it
    /// as IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt;.
    /// </summary>
    public class CurrentOutASimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, CurrentOutASimfmtInfValid_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {

        public CurrentOutASimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutASimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutASimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<CurrentOutASimfmtInfValid_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // Only CurrentOutASimfmtInfValid_Item<T> instances or null are accepted; other
                // member types fail with InvalidCastException.
                ValueAsCombo = (CurrentOutASimfmtInfValid_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Deferred: the base AllValues is enumerated again on each iteration of this
                // property.
                foreach (CurrentOutASimfmtInfValid_Item<T> value in AllValues)
                {
                    yield return value;
                }
                yield break;
            }
        }

}




    /// <summary>
    /// Item type for CurrentOutASimfmtInfValid; each instance reads its own fields from the shared
    /// getter under its id.
    /// </summary>
    public class CurrentOutASimfmtInfValid_Item<T> : IStandardComboMember<T>
    {


        public CurrentOutASimfmtInfValid_Item(ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #region DataMembers

        private ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        private string id;

        private ITextResourceManager textResourceManager;

        private string _Name;
        /// <summary>
        /// Once this flag is true, Name is never read from the getter again for this instance, even
        /// if the underlying data changes.
        /// </summary>
        private bool _Name_isParsed = false;

        private string _Help;
        private bool _Help_isParsed = false;

        private int _Value;
        private bool _Value_isParsed = false;

        private string _Image;
        private bool _Image_isParsed = false;

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;

        #endregion DataMembers

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    // First access reads and caches; both the public int Value and the interface's
                    // T Value depend on this cached number.
                    _Value = ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    _Image = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }


        T IStandardComboMember<T>.Value
        {
            get
            {
                // The cached int is converted to T on every call; the converted value is not
                // cached.
                return ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // ExtraInformation is converted from the cached string on every interface access.
                return ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }

}






    /// <summary>
    /// Enumeration of two items, identified as "CurrentOutASimtp_SimVarReadOnly_0" and "_1",
    /// created lazily from the EnumBase getter.
    /// </summary>
    public class CurrentOutASimReadOnly<T> : EnumBase, ILocalizable
    {

        public CurrentOutASimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        #region DataMembers

        /// <summary>
        /// Null until first access through the property below, unless code assigns it directly.
        /// </summary>
        public CurrentOutASimReadOnly_Item<T> _CurrentOutASimtp_SimVarReadOnly_0;

        public CurrentOutASimReadOnly_Item<T> _CurrentOutASimtp_SimVarReadOnly_1;

        #endregion DataMembers

        public CurrentOutASimReadOnly_Item<T> CurrentOutASimtp_SimVarReadOnly_0
        {
            get
            {
                // The `??` returns the existing item if there is one; otherwise it builds and
                // stores a new one, so each enumeration instance creates at most one item per id
                // unless the field is reset to null.
                return _CurrentOutASimtp_SimVarReadOnly_0 ?? (_CurrentOutASimtp_SimVarReadOnly_0 = new CurrentOutASimReadOnly_Item<T>(ValuesGetter, "CurrentOutASimtp_SimVarReadOnly_0", TextResourceManager));
            }
        }

        public CurrentOutASimReadOnly_Item<T> CurrentOutASimtp_SimVarReadOnly_1
        {
            get
            {
                return _CurrentOutASimtp_SimVarReadOnly_1 ?? (_CurrentOutASimtp_SimVarReadOnly_1 = new CurrentOutASimReadOnly_Item<T>(ValuesGetter, "CurrentOutASimtp_SimVarReadOnly_1", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields item 0 and then item 1 on each enumeration, creating either one on demand.
        /// </summary>
        public IEnumerable<CurrentOutASimReadOnly_Item<T>> All
        {
            get
            {
                yield return CurrentOutASimtp_SimVarReadOnly_0;
                yield return CurrentOutASimtp_SimVarReadOnly_1;
                yield break;
            }
        }
    }

    /// <summary>
    /// Adapter exposing the ComboTypedArgument over CurrentOutASimReadOnly_Item&lt;T&gt; through
    /// the interface form.
    /// </summary>
    public class CurrentOutASimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, CurrentOutASimReadOnly_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {

        public CurrentOutASimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutASimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutASimReadOnly_Item<T>, T> fromComboMember, IEnumerable<CurrentOutASimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // The cast accepts only CurrentOutASimReadOnly_Item<T> or null; any other member
                // throws.
                ValueAsCombo = (CurrentOutASimReadOnly_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Upcasts each element of the base AllValues while iterating; nothing is copied or
                // stored.
                foreach (CurrentOutASimReadOnly_Item<T> value in AllValues)
                {
                    yield return value;
                }
                yield break;
            }
        }

}




    /// <summary>
    /// Item type for CurrentOutASimReadOnly; like the other item types, it caches each field after
    /// its first read.
    /// </summary>
    public class CurrentOutASimReadOnly_Item<T> : IStandardComboMember<T>
    {


        public CurrentOutASimReadOnly_Item(ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #region DataMembers

        private ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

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

        #endregion DataMembers

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    // Reads this id's "Value" field as int once; the flag set just above stops any
                    // retry after a failed conversion.
                    _Value = ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    _Image = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }


        T IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int to T on each access; the first access also triggers the
                // read in Value.
                return ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // ConvertFrom<string> is applied to the cached ExtraInformation on every access.
                return ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }

}
}

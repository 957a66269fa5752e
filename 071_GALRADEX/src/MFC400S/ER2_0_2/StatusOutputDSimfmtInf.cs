/*
 * Defines combo-box style enumerations for a status output's simulation settings. Each enumeration
 * class lazily creates one item object per fixed member id and lists those items through All. Item
 * classes fetch their Name, Help, Value, Image and ExtraInformation fields on demand through an
 * EnumFieldConverter values getter. Typed-argument classes wrap a ComboTypedArgument so its
 * current value and its choices can be handled as IStandardComboMember<T>. An enumeration passes
 * its inherited ValuesGetter and TextResourceManager to every item it creates, so all items of one
 * enumeration read from the same source. Each item field is converted once per instance and then
 * cached, and T is produced from the cached int Value only when the interface view is read.
 */
using System;
using System.Reflection.Emit;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{


    /// <summary>
    /// Combo member that holds only an id and a getter; every field is pulled through the getter
    /// the first time it is read, so building an instance does no lookups.
    /// </summary>
    public class StatusOutputDSimfmtInfEnabled_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Source of the raw field data; each property passes it to EnumFieldConverter together
        /// with id and the field name.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Key that selects this member's entry when fields are fetched; two items built with the
        /// same getter and id return the same data.
        /// </summary>
        private string id;
        private ITextResourceManager textResourceManager;

        public StatusOutputDSimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        /// <summary>
        /// A separate flag is needed because null is a possible cached result, and testing _Name
        /// for null would repeat the lookup on every read.
        /// </summary>
        bool _Name_isParsed = false;
        public string Name {
            get {
                if (!_Name_isParsed) {
                    // The flag is raised before Convert runs, so if Convert throws, later reads
                    // return the default null and do not try the lookup again.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }


        string _Help;
        bool _Help_isParsed = false;
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }


        /// <summary>
        /// Raw numeric value of the member; the generic value exposed through
        /// IStandardComboMember&lt;T&gt; is derived from it on each interface read.
        /// </summary>
        int _Value;
        bool _Value_isParsed = false;
        public int Value {
            get {
                // Trace: on the first read the flag is false, it is set to true, and Convert's int
                // is stored; a second read sees true and returns that stored int without calling
                // Convert.
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }


        /// <summary>
        /// Image is fetched with the same once-only pattern but is not part of the explicit
        /// IStandardComboMember&lt;T&gt; members below.
        /// </summary>
        string _Image;
        bool _Image_isParsed = false;
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }


        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Converts the cached int to T on every read through the interface, so only the int lookup
        /// is cached and the conversion to T runs each time.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        /// <summary>
        /// Name and Help are stored as plain strings and wrapped into ITextResource only when read
        /// through the interface.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        /// <summary>
        /// ExtraInformation is passed through ConvertFrom&lt;string&gt; into string; the interface
        /// view goes through the converter rather than returning the field directly.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }


    /// <summary>
    /// Enumeration with two members; each member object is created on first access and then kept,
    /// so repeated reads return the same instance.
    /// </summary>
    public class FmtInfgdc_11041_28<T> : EnumBase, ILocalizable
    {


        /// <summary>
        /// Public backing field; a non-null value assigned from outside is what the property
        /// returns, and null makes the next property read build a fresh item.
        /// </summary>
        public FmtInfgdc_11041_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;


        public FmtInfgdc_11041_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;


        /// <summary>
        /// Only forwards to EnumBase, which supplies the ValuesGetter and TextResourceManager
        /// handed to the items below.
        /// </summary>
        public FmtInfgdc_11041_28(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The ?? operator creates the item only while the field is null and stores it. The id
        /// literal starts with a lower-case t while the property name starts with an upper-case T,
        /// and the lookup uses the literal.
        /// </summary>
        public FmtInfgdc_11041_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 =>_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 = new FmtInfgdc_11041_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0", TextResourceManager));
        public FmtInfgdc_11041_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 =>_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 = new FmtInfgdc_11041_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1", TextResourceManager));

        /// <summary>
        /// Yields the members in declaration order, 0 then 1, reading each through its property so
        /// enumerating All also creates any member not yet built.
        /// </summary>
        public IEnumerable<FmtInfgdc_11041_28_Item<T>> All {
            get {
                yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
                yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;
            }
        }

    }

    /// <summary>
    /// Typed argument whose combo type is the concrete item class; it also implements the interface
    /// form so callers can work with IStandardComboMember&lt;T&gt; without knowing that class.
    /// </summary>
    public class FmtInfgdc_11041_28_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_11041_28_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> 
    {
        /// <summary>
        /// All construction is delegated to the base class, including the two conversions between T
        /// and the item type and the list of allowed values.
        /// </summary>
        public FmtInfgdc_11041_28_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_11041_28_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_11041_28_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_11041_28_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The setter casts to the concrete item type, so assigning an
        /// IStandardComboMember&lt;T&gt; of any other class throws InvalidCastException, while null
        /// passes the cast unchanged.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (FmtInfgdc_11041_28_Item<T>) value; }
        /// <summary>
        /// Re-yields the base sequence one element at a time to present it as
        /// IStandardComboMember&lt;T&gt;; each enumeration walks base.AllValues again.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
            get {
                foreach (var i in base.AllValues)
                    yield return i;
            }
        }

    }

    /// <summary>
    /// Same lazy field pattern as the other item classes; a value is fetched from the getter only
    /// when its property is first read.
    /// </summary>
    public class FmtInfgdc_11041_28_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public FmtInfgdc_11041_28_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        bool _Name_isParsed = false;
        public string Name {
            get {
                if (!_Name_isParsed) {
                    _Name_isParsed = true;
                    // Sets the flag before converting, so a null result is cached and is never
                    // fetched twice.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }


        string _Help;
        bool _Help_isParsed = false;
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }


        int _Value;
        bool _Value_isParsed = false;
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The int fetched here is the source for the T exposed through the interface
                    // below.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }


        string _Image;
        bool _Image_isParsed = false;
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }


        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// The generic value is derived anew from the cached int on each interface read.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

    /// <summary>
    /// Enumeration with three members, each built on first access from the inherited ValuesGetter
    /// and stored in its public field.
    /// </summary>
    public class StatusOutputDSimfmtInfValid<T> : EnumBase, ILocalizable
    {


        /// <summary>
        /// Public backing field; null here makes the matching property build and store a new item.
        /// </summary>
        public StatusOutputDSimfmtInfValid_Item<T> _StatusOutputDSimtp_Valid_0;


        public StatusOutputDSimfmtInfValid_Item<T> _StatusOutputDSimtp_Valid_1;


        public StatusOutputDSimfmtInfValid_Item<T> _StatusOutputDSimtp_Valid_2;


        public StatusOutputDSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Builds the item only while the field is null; here each id literal matches its property
        /// name exactly.
        /// </summary>
        public StatusOutputDSimfmtInfValid_Item<T> StatusOutputDSimtp_Valid_0 =>_StatusOutputDSimtp_Valid_0 ?? (_StatusOutputDSimtp_Valid_0 = new StatusOutputDSimfmtInfValid_Item<T>(ValuesGetter, "StatusOutputDSimtp_Valid_0", TextResourceManager));
        public StatusOutputDSimfmtInfValid_Item<T> StatusOutputDSimtp_Valid_1 =>_StatusOutputDSimtp_Valid_1 ?? (_StatusOutputDSimtp_Valid_1 = new StatusOutputDSimfmtInfValid_Item<T>(ValuesGetter, "StatusOutputDSimtp_Valid_1", TextResourceManager));
        public StatusOutputDSimfmtInfValid_Item<T> StatusOutputDSimtp_Valid_2 =>_StatusOutputDSimtp_Valid_2 ?? (_StatusOutputDSimtp_Valid_2 = new StatusOutputDSimfmtInfValid_Item<T>(ValuesGetter, "StatusOutputDSimtp_Valid_2", TextResourceManager));

        /// <summary>
        /// Yields the three members in order 0, 1, 2; enumerating it fully creates all three items
        /// if they do not exist yet.
        /// </summary>
        public IEnumerable<StatusOutputDSimfmtInfValid_Item<T>> All {
            get {
                yield return StatusOutputDSimtp_Valid_0;
                yield return StatusOutputDSimtp_Valid_1;
                yield return StatusOutputDSimtp_Valid_2;
            }
        }

    }

    /// <summary>
    /// Typed argument for the three-member enumeration, exposing its value and choices through the
    /// standard combo member interface.
    /// </summary>
    public class StatusOutputDSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, StatusOutputDSimfmtInfValid_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> 
    {
        public StatusOutputDSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, StatusOutputDSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<StatusOutputDSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<StatusOutputDSimfmtInfValid_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Casts on set, so only items of this enumeration's item class, or null, can be assigned
        /// through the interface.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (StatusOutputDSimfmtInfValid_Item<T>) value; }
        /// <summary>
        /// Re-enumerates base.AllValues on each pass and widens each element to
        /// IStandardComboMember&lt;T&gt;.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
            get {
                foreach (var i in base.AllValues)
                    yield return i;
            }
        }

    }

    /// <summary>
    /// Lazily populated combo member for the three-member enumeration; each field has its own cache
    /// flag.
    /// </summary>
    public class StatusOutputDSimfmtInfValid_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public StatusOutputDSimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        bool _Name_isParsed = false;
        public string Name {
            get {
                if (!_Name_isParsed) {
                    _Name_isParsed = true;
                    // The flag set just above guarantees Convert is called at most once for Name
                    // per instance, whatever it returns.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }


        string _Help;
        bool _Help_isParsed = false;
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }


        int _Value;
        bool _Value_isParsed = false;
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // Cached raw int; the interface Value below converts it to T on every read.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }


        string _Image;
        bool _Image_isParsed = false;
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }


        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// No caching of T here: each interface read repeats the int-to-T conversion.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

    /// <summary>
    /// Enumeration with two members whose items are created lazily and kept in public fields.
    /// </summary>
    public class StatusOutputDSimReadOnly<T> : EnumBase, ILocalizable
    {


        /// <summary>
        /// Public backing field; a null value causes the property to construct and store a new
        /// item.
        /// </summary>
        public StatusOutputDSimReadOnly_Item<T> _StatusOutputDSimtp_SimVarReadOnly_0;


        public StatusOutputDSimReadOnly_Item<T> _StatusOutputDSimtp_SimVarReadOnly_1;


        public StatusOutputDSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The ?? assignment stores the new item, so later reads return the same object.
        /// </summary>
        public StatusOutputDSimReadOnly_Item<T> StatusOutputDSimtp_SimVarReadOnly_0 =>_StatusOutputDSimtp_SimVarReadOnly_0 ?? (_StatusOutputDSimtp_SimVarReadOnly_0 = new StatusOutputDSimReadOnly_Item<T>(ValuesGetter, "StatusOutputDSimtp_SimVarReadOnly_0", TextResourceManager));
        public StatusOutputDSimReadOnly_Item<T> StatusOutputDSimtp_SimVarReadOnly_1 =>_StatusOutputDSimtp_SimVarReadOnly_1 ?? (_StatusOutputDSimtp_SimVarReadOnly_1 = new StatusOutputDSimReadOnly_Item<T>(ValuesGetter, "StatusOutputDSimtp_SimVarReadOnly_1", TextResourceManager));

        /// <summary>
        /// Yields member 0 then member 1, creating each through its property if it is not built
        /// yet.
        /// </summary>
        public IEnumerable<StatusOutputDSimReadOnly_Item<T>> All {
            get {
                yield return StatusOutputDSimtp_SimVarReadOnly_0;
                yield return StatusOutputDSimtp_SimVarReadOnly_1;
            }
        }

    }

    /// <summary>
    /// Typed argument for the two-member enumeration, also usable through the interface form with
    /// IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class StatusOutputDSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, StatusOutputDSimReadOnly_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> 
    {
        public StatusOutputDSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, StatusOutputDSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<StatusOutputDSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<StatusOutputDSimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The cast in the setter rejects members of other item classes with InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (StatusOutputDSimReadOnly_Item<T>) value; }
        /// <summary>
        /// Lazily re-yields the base list widened to IStandardComboMember&lt;T&gt;.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
            get {
                foreach (var i in base.AllValues)
                    yield return i;
            }
        }

    }

    /// <summary>
    /// Combo member for the two-member enumeration, fetching each field once on first read.
    /// </summary>
    public class StatusOutputDSimReadOnly_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public StatusOutputDSimReadOnly_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        bool _Name_isParsed = false;
        public string Name {
            get {
                if (!_Name_isParsed) {
                    _Name_isParsed = true;
                    // The flag is raised before the call, so a failing or null lookup is not
                    // retried.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }


        string _Help;
        bool _Help_isParsed = false;
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }


        int _Value;
        bool _Value_isParsed = false;
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The int read here feeds the generic value returned through the interface.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }


        string _Image;
        bool _Image_isParsed = false;
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }


        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Converts the cached int to T each time it is read through the interface.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        /// <summary>
        /// Name and Help become ITextResource only when read through the interface; the string
        /// properties stay plain text.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }





}

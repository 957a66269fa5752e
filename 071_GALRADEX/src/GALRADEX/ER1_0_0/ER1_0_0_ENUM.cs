/*
 * Defines list entries whose Name, Help, Value, Image and ExtraInformation are read on demand from
 * a data source keyed by an id. It also defines typed-argument wrappers that present those entries
 * through the shared IStandardComboMember<T> interface. Each entry holds a values getter and its
 * id, and converts and caches each field the first time it is read. The status container creates
 * its 20 entries lazily from the ValuesGetter and TextResourceManager it inherits, and lists them
 * in a fixed order through All. The typed-argument classes pass their conversions and allowed
 * entries to ComboTypedArgument, and add interface views that cast or re-yield those entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Adapts the base combo argument, which works with the concrete entry type, to the
    /// interface-typed IComboTypedArgument view, so callers can handle any such combo through
    /// IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_44004_BleOperationRequest_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// All work is done by the base: toComboMember maps a raw T to an entry, fromComboMember
        /// maps an entry back to T, and allValues is the set of entries the argument offers.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_44004_BleOperationRequest_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_44004_BleOperationRequest_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_44004_BleOperationRequest_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The getter hands back the concrete entry unchanged; the setter casts back to the
        /// concrete type, so assigning a member of any other IStandardComboMember&lt;T&gt;
        /// implementation throws InvalidCastException, while null passes the cast and goes on to
        /// the base setter.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Par_44004_BleOperationRequest_FormatInfo_Item<T>)value; }

        /// <summary>
        /// Re-yields the base AllValues one entry at a time as the interface type; nothing is
        /// collected into a new list, and every enumeration walks the base sequence again.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (Par_44004_BleOperationRequest_FormatInfo_Item<T> value in AllValues)
                    yield return value;
            }
        }
    }

    /// <summary>
    /// One entry of an enum-like list, identified by id; its fields live in the source behind
    /// dataGetter and are fetched only when first read.
    /// </summary>
    public class Par_44004_BleOperationRequest_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Queried with the id and a field name such as "Help" to obtain the raw value of that
        /// field.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Key of this entry in the source, passed with every field lookup; an entry built by the
        /// status container below gets, for example, "eItem_OP_STATUS_SUCCESS_Text".
        /// </summary>
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Each field has a cached value and a separate loaded flag; because the flag, not a null
        /// check, marks the field as read, a field whose converted value is null or 0 is still
        /// fetched only once.
        /// </summary>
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
        /// Only stores the references, so no field is read and no conversion runs until a property
        /// is first accessed.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the conversion runs, so if Convert throws, later
                    // reads return the default null instead of trying again; the other four fields
                    // follow the same order.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }

        /// <summary>
        /// Raw numeric value of the entry as an int; the interface Value further down turns it into
        /// T on each read.
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// These interface members convert the cached raw fields again on every access: Value goes
        /// from int to T, Name and Help from string to ITextResource, and Image and
        /// ExtraInformation from string to string through the same converter; only the raw field is
        /// cached, not the converted result.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom<string>(Image);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

    /// <summary>
    /// Container for the 20 entries of the 42003 status list; each entry is created on first
    /// access, and the same instance is handed out afterwards.
    /// </summary>
    public class Par_42003_OpRequestStatus_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields for the lazily created entries; each stays null until its property below
        /// is first read.
        /// </summary>
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_NOT_ACTIVE_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_SUCCESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_10_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_20_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_30_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_40_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_50_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_60_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_70_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_80_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_90_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_100_IN_PROGRESS_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAILURE_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_DISABLE_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_BUSY_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_2_PLS_LST_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_2_LOW_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_2_HIGH_Text;
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_MAX_Text;

        /// <summary>
        /// All three arguments go straight to EnumBase; the ValuesGetter and TextResourceManager it
        /// exposes are what every entry below is built with.
        /// </summary>
        public Par_42003_OpRequestStatus_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Returns the cached entry, or creates it with its id string and stores it; the id, not
        /// the property name, is what the source is queried with, so it has to match the source's
        /// key (lowercase "eItem..." here, against "EItem..." in the property name).
        /// </summary>
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_NOT_ACTIVE_Text => _EItem_OP_STATUS_NOT_ACTIVE_Text ?? (_EItem_OP_STATUS_NOT_ACTIVE_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_NOT_ACTIVE_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_SUCCESS_Text => _EItem_OP_STATUS_SUCCESS_Text ?? (_EItem_OP_STATUS_SUCCESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_SUCCESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_IN_PROGRESS_Text => _EItem_OP_STATUS_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_IN_PROGRESS_Text", TextResourceManager));
        /// <summary>
        /// The ten percentage steps from 10 to 100 are separate entries, each with its own id and
        /// its own Value read from the source.
        /// </summary>
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_10_IN_PROGRESS_Text => _EItem_OP_STATUS_10_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_10_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_10_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_20_IN_PROGRESS_Text => _EItem_OP_STATUS_20_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_20_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_20_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_30_IN_PROGRESS_Text => _EItem_OP_STATUS_30_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_30_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_30_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_40_IN_PROGRESS_Text => _EItem_OP_STATUS_40_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_40_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_40_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_50_IN_PROGRESS_Text => _EItem_OP_STATUS_50_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_50_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_50_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_60_IN_PROGRESS_Text => _EItem_OP_STATUS_60_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_60_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_60_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_70_IN_PROGRESS_Text => _EItem_OP_STATUS_70_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_70_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_70_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_80_IN_PROGRESS_Text => _EItem_OP_STATUS_80_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_80_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_80_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_90_IN_PROGRESS_Text => _EItem_OP_STATUS_90_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_90_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_90_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_100_IN_PROGRESS_Text => _EItem_OP_STATUS_100_IN_PROGRESS_Text ?? (_EItem_OP_STATUS_100_IN_PROGRESS_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_100_IN_PROGRESS_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAILURE_Text => _EItem_OP_STATUS_FAILURE_Text ?? (_EItem_OP_STATUS_FAILURE_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_FAILURE_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_DISABLE_Text => _EItem_OP_STATUS_FAIL_DISABLE_Text ?? (_EItem_OP_STATUS_FAIL_DISABLE_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_FAIL_DISABLE_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_BUSY_Text => _EItem_OP_STATUS_FAIL_BUSY_Text ?? (_EItem_OP_STATUS_FAIL_BUSY_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_FAIL_BUSY_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_2_PLS_LST_Text => _EItem_OP_STATUS_FAIL_2_PLS_LST_Text ?? (_EItem_OP_STATUS_FAIL_2_PLS_LST_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_FAIL_2_PLS_LST_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_2_LOW_Text => _EItem_OP_STATUS_FAIL_2_LOW_Text ?? (_EItem_OP_STATUS_FAIL_2_LOW_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_FAIL_2_LOW_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_2_HIGH_Text => _EItem_OP_STATUS_FAIL_2_HIGH_Text ?? (_EItem_OP_STATUS_FAIL_2_HIGH_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_FAIL_2_HIGH_Text", TextResourceManager));
        public Par_42003_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_MAX_Text => _EItem_OP_STATUS_MAX_Text ?? (_EItem_OP_STATUS_MAX_Text = new Par_42003_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_OP_STATUS_MAX_Text", TextResourceManager));

        /// <summary>
        /// Yields all 20 entries in declaration order: NOT_ACTIVE, SUCCESS, the plain and ten
        /// percentage in-progress steps, the six failure codes, then MAX; enumerating creates any
        /// entry not yet built, and repeated enumerations return the same instances.
        /// </summary>
        public IEnumerable<Par_42003_OpRequestStatus_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_OP_STATUS_NOT_ACTIVE_Text;
                yield return EItem_OP_STATUS_SUCCESS_Text;
                yield return EItem_OP_STATUS_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_10_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_20_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_30_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_40_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_50_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_60_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_70_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_80_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_90_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_100_IN_PROGRESS_Text;
                yield return EItem_OP_STATUS_FAILURE_Text;
                yield return EItem_OP_STATUS_FAIL_DISABLE_Text;
                yield return EItem_OP_STATUS_FAIL_BUSY_Text;
                yield return EItem_OP_STATUS_FAIL_2_PLS_LST_Text;
                yield return EItem_OP_STATUS_FAIL_2_LOW_Text;
                yield return EItem_OP_STATUS_FAIL_2_HIGH_Text;
                yield return EItem_OP_STATUS_MAX_Text;
            }
        }
    }

    /// <summary>
    /// Same adapter as the 44004 one above, bound to the 42003 status entries, so the base
    /// ComboTypedArgument works with Par_42003_OpRequestStatus_FormatInfo_Item&lt;T&gt;.
    /// </summary>
    public class Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_42003_OpRequestStatus_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_42003_OpRequestStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_42003_OpRequestStatus_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_42003_OpRequestStatus_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// As above, assigning an interface member that is not a 42003 status entry throws
        /// InvalidCastException in the cast.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Par_42003_OpRequestStatus_FormatInfo_Item<T>)value; }

        /// <summary>
        /// Yields the base entries unchanged as the interface type, walking the base AllValues
        /// afresh on each enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (Par_42003_OpRequestStatus_FormatInfo_Item<T> value in AllValues)
                    yield return value;
            }
        }
    }

    /// <summary>
    /// Same lazy, flag-cached field reader as the 44004 entry, applied to entries of the 42003
    /// status list.
    /// </summary>
    public class Par_42003_OpRequestStatus_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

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
        /// Called from the container with its ValuesGetter, one id string per entry and its
        /// TextResourceManager; nothing is read from the source yet.
        /// </summary>
        public Par_42003_OpRequestStatus_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }

        /// <summary>
        /// The first read fetches "Value" for this id and caches the int; the same entry then
        /// returns it without another lookup.
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// The int is converted to T on every call, so each read of this interface Value runs the
        /// converter even though the raw Value is cached.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom<string>(Image);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }
}

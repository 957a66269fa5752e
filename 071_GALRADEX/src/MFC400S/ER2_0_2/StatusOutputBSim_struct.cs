/*
 * Maps seven consecutive entries of a shared argument array, starting at Offset, onto typed views
 * of one simulation record: enable flag, simulated value, minimum and maximum range, unit,
 * validity and read-only flag. Each view is built on its first property read and then cached. Five
 * of the views are combo arguments, and their allowed members come from small enumeration
 * containers. Each enumeration item reads its Name, Help, Value, Image and ExtraInformation once,
 * by id, through a values getter, and caches the result. The ISimulationArgs members return the
 * same cached wrappers under other names, except SimulatedValue, which builds a new double-typed
 * wrapper on every read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;
using SimulationService.Contract.GDC;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Views arguments[Offset] through arguments[Offset + 6] as one structure, so the caller must
    /// supply at least Offset + 7 entries or building a view throws when it indexes the array.
    /// </summary>
    public class StatusOutputBSim_struct : ContractBase, ISimulationArgs
    {
        /// <summary>
        /// Backing fields for the lazy properties below; they stay null until the matching getter
        /// runs.
        /// </summary>
        public StatusOutputBSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public FmtInfgdc_06945_28_ItemTypedArgument<int> _VarSimValue;
        public TypedArgument<double> _VarMinRange;
        public TypedArgument<double> _VarMaxRange;
        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
        public StatusOutputBSimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public StatusOutputBSimReadOnly_ItemTypedArgument<int> _VarReadOnly;

        /// <summary>
        /// The base class keeps the argument array; offset selects where this structure's seven
        /// slots begin inside it.
        /// </summary>
        public StatusOutputBSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        public int Offset { get; }
        /// <summary>
        /// Builds a new enum container and a combo wrapper over slot Offset. The first lambda maps
        /// a raw value to the first item whose Value matches under
        /// EnumFieldConverter&lt;T&gt;.Equality, giving null when nothing matches. The second
        /// lambda turns an item's int Value back into T.
        /// </summary>
        private StatusOutputBSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            var enumContainer = new StatusOutputBSimfmtInfEnabled<T>("StatusOutputBSimEnabled", Environment, TextResourceManager);
            // With Offset 10 this wraps arguments[10]; the other six views then use slots 11 to
            // 16.
            return new StatusOutputBSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public StatusOutputBSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable 
        { 
            // The ?? assignment runs CreateVarSimEnable only while the field is null, so later
            // reads return the same wrapper.
            get => _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
            // Copies only value.Value into the cached wrapper, which stays bound to its own slot;
            // the field is used as is, so it needs an earlier get to have created it.
            set => ((TypedArgument<int>)_VarSimEnable).Value = ((TypedArgument<int>)value).Value;
        }
        /// <summary>
        /// Same pattern as CreateVarSimEnable, over slot Offset + 1 and the container named in the
        /// next line.
        /// </summary>
        private FmtInfgdc_06945_28_ItemTypedArgument<T> CreateVarSimValue<T>()
        {
            var enumContainer = new FmtInfgdc_06945_28<T>("gdc_06945_28", Environment, TextResourceManager);
            return new FmtInfgdc_06945_28_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public FmtInfgdc_06945_28_ItemTypedArgument<int> VarSimValue 
        { 
            // Caches the int-typed wrapper; SimulatedValue below builds a separate double-typed
            // one over the same slot.
            get => _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>());
            set => ((TypedArgument<int>)_VarSimValue).Value = ((TypedArgument<int>)value).Value;
        }
        /// <summary>
        /// Plain typed argument with no combo members, over slot Offset + 2.
        /// </summary>
        private TypedArgument<T> CreateVarMinRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public TypedArgument<double> VarMinRange 
        { 
            get => _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
            // Writes through the cached field without building it, like the other setters.
            set => _VarMinRange.Value = value.Value;
        }
        /// <summary>
        /// Plain typed argument over slot Offset + 3.
        /// </summary>
        private TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<double> VarMaxRange 
        { 
            get => _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>());
            set => _VarMaxRange.Value = value.Value;
        }
        /// <summary>
        /// Combo wrapper over slot Offset + 4, with the same lookup and conversion lambdas as the
        /// other combo views.
        /// </summary>
        private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
            return new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit 
        { 
            get => _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
            set => ((TypedArgument<int>)_VarUnit).Value = ((TypedArgument<int>)value).Value;
        }
        /// <summary>
        /// Combo wrapper over slot Offset + 5.
        /// </summary>
        private StatusOutputBSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            var enumContainer = new StatusOutputBSimfmtInfValid<T>("StatusOutputBSimValid", Environment, TextResourceManager);
            return new StatusOutputBSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public StatusOutputBSimfmtInfValid_ItemTypedArgument<int> VarValid 
        { 
            get => _VarValid ?? (_VarValid = CreateVarValid<int>());
            set => ((TypedArgument<int>)_VarValid).Value = ((TypedArgument<int>)value).Value;
        }
        /// <summary>
        /// Combo wrapper over slot Offset + 6, the last slot, which is why StructureLength is 7.
        /// </summary>
        private StatusOutputBSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            var enumContainer = new StatusOutputBSimReadOnly<T>("StatusOutputBSimReadOnly", Environment, TextResourceManager);
            return new StatusOutputBSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public StatusOutputBSimReadOnly_ItemTypedArgument<int> VarReadOnly 
        { 
            get => _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
            set => ((TypedArgument<int>)_VarReadOnly).Value = ((TypedArgument<int>)value).Value;
        }

        /// <summary>
        /// Returns the amount of arguments describing the structure.
        /// </summary>
        public int StructureLength => 7;

        /// <summary>
        /// Returns the arguments belonging to the class that describes the structure; these are the various member elements.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // Yields the views in slot order, Offset through Offset + 6; each yield goes through a
            // getter, so enumerating creates any view not yet cached.
            get
            {
                yield return VarSimEnable;
                yield return VarSimValue;
                yield return VarMinRange;
                yield return VarMaxRange;
                yield return VarUnit;
                yield return VarValid;
                yield return VarReadOnly;
            }
        }

        /// <summary>
        /// Gets all of the texts from edit value controls used in this structure.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            // Yields nothing, so callers get an empty sequence rather than null.
            get
            {
                yield break;
            }
        }
        /// <summary>
        /// Explicit implementation that returns the cached read-only wrapper through the
        /// interface's combo type.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly => VarReadOnly;

        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled => VarSimEnable;

        /// <summary>
        /// Not cached: each read calls CreateVarSimValue&lt;double&gt;, building a new enum
        /// container and wrapper over slot Offset + 1, with member lookup and conversion done as
        /// double.
        /// </summary>
        public TypedArgument<double> SimulatedValue => CreateVarSimValue<double>();

        public TypedArgument<double> SimulationMinRange => VarMinRange;

        public TypedArgument<double> SimulationMaxRange => VarMaxRange;

        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit => VarUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid => VarValid;

        /// <summary>
        /// Returns the same seven views, in the same order, as ClassArguments.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }

        /// <summary>
        /// Passes the cached int wrapper for slot Offset + 1 to Cast&lt;int, long&gt; to offer it
        /// through the long-typed combo interface.
        /// </summary>
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue => ((IComboTypedArgument<int, IStandardComboMember<int>>)VarSimValue).Cast<int, long>();
    }
    /// <summary>
    /// Enumeration of the two enable states; the base class provides ValuesGetter, which the items
    /// use to read their fields by id.
    /// </summary>
    public class StatusOutputBSimfmtInfEnabled<T> : EnumBase, ILocalizable
    {
        public StatusOutputBSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }


        /// <summary>
        /// Backing field for the first item, created on first access to the property below.
        /// </summary>
        public StatusOutputBSimfmtInfEnabled_Item<T> _StatusOutputBSimtp_Enabled_0;
        /// <summary>
        /// The id string passed here is the key the item uses for every field lookup.
        /// </summary>
        public StatusOutputBSimfmtInfEnabled_Item<T> StatusOutputBSimtp_Enabled_0 => _StatusOutputBSimtp_Enabled_0 ?? (_StatusOutputBSimtp_Enabled_0 = new StatusOutputBSimfmtInfEnabled_Item<T>(ValuesGetter, "StatusOutputBSimtp_Enabled_0", TextResourceManager));
        public StatusOutputBSimfmtInfEnabled_Item<T> _StatusOutputBSimtp_Enabled_1;
        /// <summary>
        /// Second item, created lazily and cached the same way as the first.
        /// </summary>
        public StatusOutputBSimfmtInfEnabled_Item<T> StatusOutputBSimtp_Enabled_1 => _StatusOutputBSimtp_Enabled_1 ?? (_StatusOutputBSimtp_Enabled_1 = new StatusOutputBSimfmtInfEnabled_Item<T>(ValuesGetter, "StatusOutputBSimtp_Enabled_1", TextResourceManager));
        /// <summary>
        /// Gets all defined values for the enum.
        /// </summary>
        public IEnumerable<StatusOutputBSimfmtInfEnabled_Item<T>> All
        {
            // Yields both items in declaration order; the first item whose Value matches a raw
            // value wins in the lookup lambdas above.
            get
            {
                yield return StatusOutputBSimtp_Enabled_0;
                yield return StatusOutputBSimtp_Enabled_1;
            }
        }
    }
    /// <summary>
    /// Combo argument over StatusOutputBSimfmtInfEnabled items that also exposes them through the
    /// general IStandardComboMember interface.
    /// </summary>
    public class StatusOutputBSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, StatusOutputBSimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public StatusOutputBSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, StatusOutputBSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<StatusOutputBSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<StatusOutputBSimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get => ValueAsCombo;
            // The cast throws InvalidCastException when the assigned member is not a
            // StatusOutputBSimfmtInfEnabled_Item<T>.
            set => ValueAsCombo = (StatusOutputBSimfmtInfEnabled_Item<T>)value;
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each item typed as the interface, in the order the base class holds
                // them.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }

    /// <summary>
    /// One enumeration entry; each field is fetched on first read from dataGetter using this item's
    /// id and the field name, then cached.
    /// </summary>
    public class StatusOutputBSimfmtInfEnabled_Item<T> : IStandardComboMember<T>
    {
        public StatusOutputBSimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // The flag is set before the conversion runs, so a null result is cached and
                    // not fetched again; if Convert throws, later reads return null without
                    // retrying.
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
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Same once-only caching, but converted to int; this is the number the combo
                    // lookup compares raw argument values against.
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
                    // Fetched once by id and field name like the other string fields.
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
                    // Fetched once by id and field name like the other string fields.
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Fields fixed by the constructor; the parsed flags below record which cached field values
        /// have been fetched.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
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
        /// Explicit interface members convert the cached int and string fields into the types the
        /// combo interface expects.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom( Value );
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom( Name );
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom( Help );
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
    /// <summary>
    /// Enumeration container for the simulated-value combo, built the same way as
    /// StatusOutputBSimfmtInfEnabled with two lazily created items.
    /// </summary>
    public class FmtInfgdc_06945_28<T> : EnumBase, ILocalizable
    {
        public FmtInfgdc_06945_28(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }


        public FmtInfgdc_06945_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
        /// <summary>
        /// The id here starts with a lowercase t, while the property name uses an uppercase T;
        /// field lookups use this id string.
        /// </summary>
        public FmtInfgdc_06945_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 => _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 = new FmtInfgdc_06945_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0", TextResourceManager));
        public FmtInfgdc_06945_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;
        public FmtInfgdc_06945_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 => _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 = new FmtInfgdc_06945_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1", TextResourceManager));
        /// <summary>
        /// Gets all defined values for the enum.
        /// </summary>
        public IEnumerable<FmtInfgdc_06945_28_Item<T>> All
        {
            // Yields the two items in declaration order for the lookup lambdas in
            // CreateVarSimValue.
            get
            {
                yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
                yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;
            }
        }
    }
    /// <summary>
    /// Same bridge as StatusOutputBSimfmtInfEnabled_ItemTypedArgument, for FmtInfgdc_06945_28
    /// items.
    /// </summary>
    public class FmtInfgdc_06945_28_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_06945_28_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public FmtInfgdc_06945_28_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_06945_28_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_06945_28_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_06945_28_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get => ValueAsCombo;
            // Throws InvalidCastException if the member is not a FmtInfgdc_06945_28_Item<T>.
            set => ValueAsCombo = (FmtInfgdc_06945_28_Item<T>)value;
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each item typed as IStandardComboMember<T>.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }

    /// <summary>
    /// Same lazy field reading as StatusOutputBSimfmtInfEnabled_Item, keyed by this item's id.
    /// </summary>
    public class FmtInfgdc_06945_28_Item<T> : IStandardComboMember<T>
    {
        public FmtInfgdc_06945_28_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // Flag first, then fetch, so a null or failed fetch is not retried.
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
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // The int compared by the lookup lambda in CreateVarSimValue and converted by
                    // its reverse lambda.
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
                    // Fetched once by id and field name like the other string fields.
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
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
        /// Converts the cached int Value to T on each read; the name and help strings become
        /// ITextResource values.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom( Value );
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom( Name );
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom( Help );
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}

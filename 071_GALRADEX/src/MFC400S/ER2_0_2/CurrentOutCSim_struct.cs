/*
 * Presents seven consecutive simulation arguments as typed properties and through the
 * ISimulationArgs interface, starting at a given offset in a shared argument array. Each property
 * builds its wrapper the first time it is read, over Arguments[Offset + n], and caches it in the
 * matching public field. Four of these wrappers are combo arguments whose item list comes from an
 * enum container created by name. The container, combo-argument and item classes below supply
 * those lists. Items read their fields lazily through the container's values getter, and the combo
 * argument converts between raw ints and items.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using SimulationService.Contract.GDC;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MFC400S.ER2_0_2
{
    public class CurrentOutCSim_struct : ContractBase, ISimulationArgs
    {
        #region Fields

        /// <summary>
        /// Each backing field stays null until its property is first read. The slot order, Offset+0
        /// through Offset+6, has to agree with StructureLength and ClassArguments.
        /// </summary>
        public CurrentOutCSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public HMI.Core.TypedArgument<double> _VarSimValue;
        public HMI.Core.TypedArgument<double> _VarMinRange;
        public HMI.Core.TypedArgument<double> _VarMaxRange;
        public FmtInfgdc_04408_32_ItemTypedArgument<int> _VarUnit;
        public CurrentOutCSimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public CurrentOutCSimReadOnly_ItemTypedArgument<int> _VarReadOnly;

        #endregion

        #region Layout

        /// <summary>
        /// Index of this block's first argument in the inherited Arguments array. The block spans
        /// Offset to Offset + 6; for example, Offset 14 uses slots 14 to 20, so the array needs at
        /// least Offset + 7 entries.
        /// </summary>
        public int Offset { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the offset. No wrapper is built here, so each slot is wrapped only when it
        /// is first accessed.
        /// </summary>
        public CurrentOutCSim_struct(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds the combo wrapper for slot Offset+0. The first delegate maps a raw value v to the
        /// first item whose Value equals it, and returns null when none match; with items valued 0
        /// and 1, for instance, a raw 2 maps to null. The second delegate converts an item's int
        /// Value back to T. Both lambdas capture the same container, whose items are cached, so
        /// lookups reuse the same item objects.
        /// </summary>
        private CurrentOutCSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            CurrentOutCSimfmtInfEnabled<T> enumContainer = new CurrentOutCSimfmtInfEnabled<T>("CurrentOutCSimEnabled", Environment, TextResourceManager);
            return new CurrentOutCSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, CurrentOutCSimfmtInfEnabled_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public CurrentOutCSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get { return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>()); }
            // Copies only the incoming argument's Value into the wrapper cached in _VarSimEnable,
            // and the field itself is not replaced. This setter does not create the wrapper, so
            // the getter must have run first.
            set { ((TypedArgument<int>)_VarSimEnable).Value = ((TypedArgument<int>)value).Value; }
        }
        /// <summary>
        /// Plain typed view over slot Offset+1 with no value list. Offset+2 and Offset+3 follow the
        /// same pattern.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarSimValue<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> VarSimValue
        {
            get { return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<double>()); }
            // Writes value.Value into the existing wrapper; the passed object is not stored.
            set { _VarSimValue.Value = value.Value; }
        }
        private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> VarMinRange
        {
            get { return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>()); }
            set { _VarMinRange.Value = value.Value; }
        }
        private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> VarMaxRange
        {
            get { return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>()); }
            set { _VarMaxRange.Value = value.Value; }
        }
        private FmtInfgdc_04408_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            // Same construction as CreateVarSimEnable, but for slot Offset+4, with items taken
            // from the container named "gdc_04408_32".
            FmtInfgdc_04408_32<T> enumContainer = new FmtInfgdc_04408_32<T>("gdc_04408_32", Environment, TextResourceManager);
            return new FmtInfgdc_04408_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, FmtInfgdc_04408_32_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public FmtInfgdc_04408_32_ItemTypedArgument<int> VarUnit
        {
            get { return _VarUnit ?? (_VarUnit = CreateVarUnit<int>()); }
            set { ((TypedArgument<int>)_VarUnit).Value = ((TypedArgument<int>)value).Value; }
        }
        private CurrentOutCSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            // Same construction for slot Offset+5, using the container named
            // "CurrentOutCSimValid".
            CurrentOutCSimfmtInfValid<T> enumContainer = new CurrentOutCSimfmtInfValid<T>("CurrentOutCSimValid", Environment, TextResourceManager);
            return new CurrentOutCSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, CurrentOutCSimfmtInfValid_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public CurrentOutCSimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get { return _VarValid ?? (_VarValid = CreateVarValid<int>()); }
            set { ((TypedArgument<int>)_VarValid).Value = ((TypedArgument<int>)value).Value; }
        }
        private CurrentOutCSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            // Same construction for slot Offset+6, using the container named
            // "CurrentOutCSimReadOnly".
            CurrentOutCSimReadOnly<T> enumContainer = new CurrentOutCSimReadOnly<T>("CurrentOutCSimReadOnly", Environment, TextResourceManager);
            return new CurrentOutCSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, CurrentOutCSimReadOnly_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public CurrentOutCSimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get { return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>()); }
            set { ((TypedArgument<int>)_VarReadOnly).Value = ((TypedArgument<int>)value).Value; }
        }
        #endregion
        
        #region IContract Member

        /// <summary>
        /// Fixed at 7, the number of slots the properties read from Offset onward. Changing the
        /// layout means changing this value, the Offset indices and ClassArguments together.
        /// </summary>
        public int StructureLength { get { return 7; } }

        /// <summary>
        /// Yields the seven wrappers in slot order. Each yield goes through its property getter, so
        /// enumerating builds any wrapper not yet created. Because this is an iterator, it runs
        /// afresh on every enumeration.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
        {
            yield return VarSimEnable;
            yield return VarSimValue;
            yield return VarMinRange;
            yield return VarMaxRange;
            yield return VarUnit;
            yield return VarValid;
            yield return VarReadOnly;
            yield break;
        }
        }

        /// <summary>
        /// This block contributes no text resources of its own.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
        
        #region ISimulationArgs Member

        /// <summary>
        /// These interface members forward to the cached properties, so both views share the same
        /// wrapper objects and values.
        /// </summary>
        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled { get { return VarSimEnable; } }
        /// <summary>
        /// Returns the cached VarSimValue.
        /// </summary>
        public TypedArgument<double> SimulatedValue { get { return VarSimValue; } }
        public TypedArgument<double> SimulationMinRange { get { return VarMinRange; } }
        public TypedArgument<double> SimulationMaxRange { get { return VarMaxRange; } }
        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit { get { return VarUnit; } }
        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid { get { return VarValid; } }
        /// <summary>
        /// Returns every slot in ClassArguments order, including the read-only flag.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }
        /// <summary>
        /// Implemented explicitly because the public VarReadOnly property has the more specific
        /// wrapper type. Through the interface, callers get the same object typed as a combo.
        /// </summary>
        IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ISimulationArgs.VarReadOnly { get { return VarReadOnly; } }

        public IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue { get; }
        #endregion

    }
    /// <summary>
    /// Value list for the simulation-enable combo. It holds two items, each built on first read
    /// from the ValuesGetter inherited from EnumBase and a fixed id that the item uses to look up
    /// its fields.
    /// </summary>
    public class CurrentOutCSimfmtInfEnabled<T> : EnumBase, TextResources.ILocalizable
    {
        #region Fields

        public CurrentOutCSimfmtInfEnabled_Item<T> _CurrentOutCSimtp_Enabled_0;
        public CurrentOutCSimfmtInfEnabled_Item<T> _CurrentOutCSimtp_Enabled_1;

        #endregion

        #region Constructors

        public CurrentOutCSimfmtInfEnabled(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        #endregion

        #region Properties

        public CurrentOutCSimfmtInfEnabled_Item<T> CurrentOutCSimtp_Enabled_0
        {
            get { return _CurrentOutCSimtp_Enabled_0 ?? (_CurrentOutCSimtp_Enabled_0 = new CurrentOutCSimfmtInfEnabled_Item<T>(ValuesGetter, "CurrentOutCSimtp_Enabled_0", TextResourceManager)); }
        }

        public CurrentOutCSimfmtInfEnabled_Item<T> CurrentOutCSimtp_Enabled_1
        {
            get { return _CurrentOutCSimtp_Enabled_1 ?? (_CurrentOutCSimtp_Enabled_1 = new CurrentOutCSimfmtInfEnabled_Item<T>(ValuesGetter, "CurrentOutCSimtp_Enabled_1", TextResourceManager)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Yields both items in order 0, then 1. Because the getters cache, every enumeration
        /// returns the same two instances.
        /// </summary>
        public IEnumerable<CurrentOutCSimfmtInfEnabled_Item<T>> All
        {
            get
            {
                yield return CurrentOutCSimtp_Enabled_0;
                yield return CurrentOutCSimtp_Enabled_1;
            }
        }

        #endregion
    }
    /// <summary>
    /// Adapts a combo argument typed to this enum's items to the general
    /// IStandardComboMember&lt;T&gt; interface that ISimulationArgs exposes.
    /// </summary>
    public class CurrentOutCSimfmtInfEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, CurrentOutCSimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public CurrentOutCSimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, CurrentOutCSimfmtInfEnabled_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<CurrentOutCSimfmtInfEnabled_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<CurrentOutCSimfmtInfEnabled_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)

        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // Assigning a member of another item type through the interface throws
                // InvalidCastException at this cast. A null value passes the cast.
                base.ValueAsCombo = (CurrentOutCSimfmtInfEnabled_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each item so that the sequence can be returned as
                // IStandardComboMember<T> values. The base list is walked again on every call.
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
                yield break;
            }
        }
    }

    /// <summary>
    /// One enum entry, identified by id. Each field is fetched through dataGetter on first access
    /// and then cached.
    /// </summary>
    public class CurrentOutCSimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Fields

        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// A field counts as loaded when its _isParsed flag is set, not when it is non-null. A null
        /// or 0 result is therefore kept and never fetched again.
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;

        #endregion

        #region Constructors

        public CurrentOutCSimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the lookup runs. If Convert throws, later reads
                    // return null without retrying.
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
       #endregion

        #region IEnumItem<T> Member

        /// <summary>
        /// Converts the int read above to T on every call; only the int fetch is cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); }
        }

        /// <summary>
        /// Name and Help reach the interface as text resources converted from the cached strings.
        /// Image has no interface counterpart here.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
        }

        #endregion
    }
}

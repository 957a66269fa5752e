/*
 * Wraps seven consecutive IArgument slots of a shared array, starting at Offset, as the typed
 * fields of one frequency-output simulation record, and exposes them through ISimulationArgs. Each
 * Var property builds its wrapper on first read and caches it in the matching public field.
 * Enum-like slots get a container of lazily parsed items plus two lambdas that map a raw T value
 * to an item and back. The FreqOutASimfmtInfEnabled family shows how such a container, its combo
 * argument and its items cooperate: each item reads Name, Help, Value, Image and ExtraInformation
 * through the container's ValuesGetter under its own id, once each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class FreqOutASim_struct : global::HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
    {
        #region Internal Fields
        public FreqOutASimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public TypedArgument<Double> _VarSimValue;
        public TypedArgument<Double> _VarMinRange;
        public TypedArgument<Double> _VarMaxRange;
        public FmtInfgdc_04406_32_ItemTypedArgument<int> _VarUnit;
        public FreqOutASimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public FreqOutASimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        #endregion

        /// <summary>
        /// Index of this record's first slot in Arguments; the fields occupy Offset + 0 through
        /// Offset + 6, so Offset 14 maps VarSimEnable to slot 14 and VarReadOnly to slot 20.
        /// </summary>
        public int Offset { get; }

        #region Constructors
        public FreqOutASim_struct (IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : 
                base (arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #endregion

        /// <summary>
        /// Builds a fresh container named FreqOutASimEnabled and captures it in both lambdas, so
        /// each created argument converts against its own item set. The to-member lambda returns
        /// the first item whose Value equals v under EnumFieldConverter&lt;T&gt;.Equality, or null
        /// when none matches. The from-member lambda converts the item's Int32 Value to T.
        /// </summary>
        private FreqOutASimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            FreqOutASimfmtInfEnabled<T> enumContainer = new FreqOutASimfmtInfEnabled<T>("FreqOutASimEnabled", Environment, TextResourceManager);
            return new FreqOutASimfmtInfEnabled_ItemTypedArgument<T>(
                            Arguments[this.Offset + 0], 
                            TextResourceManager, 
                            (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                            (IArgument a, FreqOutASimfmtInfEnabled_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
                            enumContainer.All);
        }
        /// <summary>
        /// The getter reads slot Offset + 0 only on first access and then returns the cached
        /// wrapper. The setter copies only value.Value into that cached wrapper, so the getter must
        /// have run first, because until then the field is still null.
        /// </summary>
        public FreqOutASimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get { return this._VarSimEnable ?? (this._VarSimEnable = this.CreateVarSimEnable<int>()); }
            set { this._VarSimEnable.Value = value.Value; }
        }

        /// <summary>
        /// Plain numeric slot with no item lookup; VarMinRange and VarMaxRange follow the same
        /// pattern at Offset + 2 and Offset + 3.
        /// </summary>
        private TypedArgument<T> CreateVarSimValue<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 1], TextResourceManager);
        }
        public TypedArgument<Double> VarSimValue
        {
            get { return this._VarSimValue ?? (this._VarSimValue = this.CreateVarSimValue<Double>()); }
            set { this._VarSimValue.Value = value.Value; }
        }

        private TypedArgument<T> CreateVarMinRange<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 2], TextResourceManager);
        }
        public TypedArgument<Double> VarMinRange
        {
            get { return this._VarMinRange ?? (this._VarMinRange = this.CreateVarMinRange<Double>()); }
            set { this._VarMinRange.Value = value.Value; }
        }

        private TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 3], TextResourceManager);
        }
        public TypedArgument<Double> VarMaxRange
        {
            get { return this._VarMaxRange ?? (this._VarMaxRange = this.CreateVarMaxRange<Double>()); }
            set { this._VarMaxRange.Value = value.Value; }
        }

        /// <summary>
        /// Same shape as CreateVarSimEnable, against the gdc_04406_32 container at slot Offset + 4.
        /// CreateVarValid and CreateVarReadOnly repeat it at Offset + 5 and Offset + 6.
        /// </summary>
        private FmtInfgdc_04406_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            FmtInfgdc_04406_32<T> enumContainer = new FmtInfgdc_04406_32<T>("gdc_04406_32", Environment, TextResourceManager);
            return new FmtInfgdc_04406_32_ItemTypedArgument<T>(
                            Arguments[this.Offset + 4], 
                            TextResourceManager, 
                            (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                            (IArgument a, FmtInfgdc_04406_32_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
                            enumContainer.All);
        }
        public FmtInfgdc_04406_32_ItemTypedArgument<int> VarUnit
        {
            get { return this._VarUnit ?? (this._VarUnit = this.CreateVarUnit<int>()); }
            set { this._VarUnit.Value = value.Value; }
        }

        private FreqOutASimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            FreqOutASimfmtInfValid<T> enumContainer = new FreqOutASimfmtInfValid<T>("FreqOutASimValid", Environment, TextResourceManager);
            return new FreqOutASimfmtInfValid_ItemTypedArgument<T>(
                            Arguments[this.Offset + 5], 
                            TextResourceManager, 
                            (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                            (IArgument a, FreqOutASimfmtInfValid_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
                            enumContainer.All);
        }
        public FreqOutASimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get { return this._VarValid ?? (this._VarValid = this.CreateVarValid<int>()); }
            set { this._VarValid.Value = value.Value; }
        }

        private FreqOutASimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            FreqOutASimReadOnly<T> enumContainer = new FreqOutASimReadOnly<T>("FreqOutASimReadOnly", Environment, TextResourceManager);
            return new FreqOutASimReadOnly_ItemTypedArgument<T>(
                            Arguments[this.Offset + 6], 
                            TextResourceManager, 
                            (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                            (IArgument a, FreqOutASimReadOnly_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
                            enumContainer.All);
        }
        public FreqOutASimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get { return this._VarReadOnly ?? (this._VarReadOnly = this.CreateVarReadOnly<int>()); }
            set { this._VarReadOnly.Value = value.Value; }
        }

        /// <summary>
        /// Equals the number of consecutive slots the Create methods read from Offset, 0 through 6.
        /// </summary>
        public Int32 StructureLength
        {
            get { return 7; }
        }

        /// <summary>
        /// Yields the seven wrappers in slot order, going through each lazy getter, so a full
        /// enumeration also fills every cached field.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get {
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
        /// Always an empty sequence; the record adds no text resources of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get {
                yield break;
            }
        }

        /// <summary>
        /// The ISimulationArgs members below are aliases of the Var properties and share their
        /// cached instances. The combo aliases return the concrete argument through its
        /// IComboTypedArgument&lt;Int32, ...&gt; implementation, which type-checks because the Var
        /// properties are instantiated with T = int.
        /// </summary>
        public IComboTypedArgument<Int32, HMI.Core.ContractGeneration.IStandardComboMember<Int32>> SimulationEnabled
        { get { return VarSimEnable; } }

        /// <summary>
        /// Like the other accessors, this returns the cached VarSimValue (slot Offset + 1).
        /// </summary>
        public TypedArgument<Double> SimulatedValue
        { get { return VarSimValue; } }

        public TypedArgument<Double> SimulationMinRange
        { get { return VarMinRange; } }

        public TypedArgument<Double> SimulationMaxRange
        { get { return VarMaxRange; } }

        public IComboTypedArgument<Int32, HMI.Core.ContractGeneration.IStandardComboMember<Int32>> SimulationUnit
        { get { return VarUnit; } }

        public IComboTypedArgument<Int32, HMI.Core.ContractGeneration.IStandardComboMember<Int32>> SimulationValid
        { get { return VarValid; } }

        /// <summary>
        /// Returns the same lazy sequence as ClassArguments, so each enumeration yields the seven
        /// slots again in order.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }

        /// <summary>
        /// Explicit implementation, so this alias is reached only through an ISimulationArgs
        /// reference; on the class itself, VarReadOnly names the concrete property.
        /// </summary>
        IComboTypedArgument<Int32, HMI.Core.ContractGeneration.IStandardComboMember<Int32>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly
        { get { return VarReadOnly; } }

        public IComboTypedArgument<Int64, HMI.Core.ContractGeneration.IStandardComboMember<Int64>> SimulatedComboValue { get; }
    }

    /// <summary>
    /// Two-member container. Each member is built on first access with the base ValuesGetter and a
    /// fixed id, and All yields _0 then _1. That order is also the search order of the to-member
    /// lambda in CreateVarSimEnable.
    /// </summary>
    public class FreqOutASimfmtInfEnabled<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
    {
        public FreqOutASimfmtInfEnabled_Item<T> _FreqOutASimtp_Enabled_0;
        public FreqOutASimfmtInfEnabled_Item<T> _FreqOutASimtp_Enabled_1;

        public FreqOutASimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base (name, environment, textResourceManager)
        {
        }

        public FreqOutASimfmtInfEnabled_Item<T> FreqOutASimtp_Enabled_0
        {
            get { return this._FreqOutASimtp_Enabled_0 ?? (this._FreqOutASimtp_Enabled_0 = new FreqOutASimfmtInfEnabled_Item<T>(this.ValuesGetter, "FreqOutASimtp_Enabled_0", this.TextResourceManager)); }
        }
        public FreqOutASimfmtInfEnabled_Item<T> FreqOutASimtp_Enabled_1
        {
            get { return this._FreqOutASimtp_Enabled_1 ?? (this._FreqOutASimtp_Enabled_1 = new FreqOutASimfmtInfEnabled_Item<T>(this.ValuesGetter, "FreqOutASimtp_Enabled_1", this.TextResourceManager)); }
        }

        public IEnumerable<FreqOutASimfmtInfEnabled_Item<T>> All
        {
            get {
                    yield return FreqOutASimtp_Enabled_0;
                    yield return FreqOutASimtp_Enabled_1;
            }
        }
    }

    /// <summary>
    /// Adapts the concrete combo argument to IComboTypedArgument over the generic
    /// IStandardComboMember&lt;T&gt;. AllValues re-yields the concrete items typed as the
    /// interface.
    /// </summary>
    public class FreqOutASimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutASimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        public FreqOutASimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutASimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<FreqOutASimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<FreqOutASimfmtInfEnabled_Item<T>> allValues) : 
                base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return this.ValueAsCombo; }
            // The cast means a member of any other IStandardComboMember<T> type throws
            // InvalidCastException here.
            set { this.ValueAsCombo = (FreqOutASimfmtInfEnabled_Item<T>)value; }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get { foreach (FreqOutASimfmtInfEnabled_Item<T> e in this.AllValues) { yield return e; } }
        }
    }

    /// <summary>
    /// One enum entry whose fields are fetched by id from the ValuesGetter and parsed on demand;
    /// each field keeps a cached value and an isParsed flag.
    /// </summary>
    public class FreqOutASimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Private Fields
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private String _Name;
        private bool _Name_isParsed;
        private String _Help;
        private bool _Help_isParsed;
        private Int32 _Value;
        private bool _Value_isParsed;
        private String _Image;
        private bool _Image_isParsed;
        private String _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        #endregion

        #region Constructors
        public FreqOutASimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        #endregion

        public String Name
        {
            get
            {
                // The flag is set before the conversion, so each field is converted at most once.
                // If Convert throws, later reads skip it and return the default: null here, 0 for
                // Value. Help, Value, Image and ExtraInformation use the same scheme under their
                // own keys.
                if (_Name_isParsed == false)
                {
                    this._Name_isParsed = true;
                    this._Name = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }

        public String Help
        {
            get
            {
                if (_Help_isParsed == false)
                {
                    this._Help_isParsed = true;
                    this._Help = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Help");
                }
                return this._Help;
            }
        }

        public Int32 Value
        {
            get
            {
                if (_Value_isParsed == false)
                {
                    this._Value_isParsed = true;
                    // Value is always read as Int32 whatever T is; the T form comes only from the
                    // explicit conversion below and from the from-member lambdas in the struct.
                    this._Value = EnumFieldConverter<Int32>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }

        public String Image
        {
            get
            {
                if (_Image_isParsed == false)
                {
                    this._Image_isParsed = true;
                    this._Image = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Image");
                }
                return this._Image;
            }
        }

        public String ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed == false)
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }

        #region Explicit Conversions
        /// <summary>
        /// These interface members convert the cached fields on every read: Value from Int32 to T,
        /// Name and Help to ITextResource, and ExtraInformation to string. The conversion runs each
        /// time, while the underlying field is parsed only once.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(this.Value); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation); } }
        #endregion
    }
}

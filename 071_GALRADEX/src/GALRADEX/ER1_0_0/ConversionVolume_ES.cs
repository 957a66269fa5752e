/*
 * Gives a typed view of a five-slot structure in a shared argument array and defines the label
 * item classes it and a sibling set use. ConversionFlow_ES reads slots Offset + 0 to Offset + 4 as
 * a double, a double, an int chosen from three labelled items, a double and a string. It builds
 * each wrapper on first read and caches it. The int slot is tied to a label container by two
 * lambdas: one finds the item matching the stored value, the other converts an item back. Items
 * fetch their five fields from the container's values getter by id and field name, each once.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;


namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Label item whose fields are read on demand from dataGetter, keyed by this item's id plus a
    /// field name, and kept after the first read.
    /// </summary>
    public class Measurements_ConversionVolume_Labels_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        #region Implementation of IStandardComboMember

        /// <summary>
        /// Source of raw field values; each getter below passes it the id and a field name such as
        /// "Name" or "Value".
        /// </summary>
        private readonly EnumFieldConverter.ValuesGetter dataGetter;
        private readonly string id;
        private readonly ITextResourceManager textResourceManager;

        /// <summary>
        /// Each field pairs a value with a flag. The flag, not a null check, marks a field as read,
        /// since null strings and a zero int are possible results.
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

        public Measurements_ConversionVolume_Labels_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

              public string Name
        { get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the read, so the conversion runs at most once for
                    // this field.
                    _Name_isParsed= true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        public string Help
        { get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed= true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        public int Value
        { get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed= true;
                    // Read as int here; the interface view below turns it into T.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        public string Image
        { get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed= true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        public string ExtraInformation
        { get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed= true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// The interface views pass the cached raw values through EnumFieldConverter on every call,
        /// so only the underlying read is cached, not the converted result.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
        string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
        #endregion
    }

    /// <summary>
    /// Typed view over five consecutive slots: flow value at +0, maximum at +1, label choice at +2,
    /// minimum at +3, unique id at +4.
    /// </summary>
    public class ConversionFlow_ES : ContractBase
    {
        /// <summary>
        /// These stay null until the matching getter first runs. Each setter writes through its
        /// field without creating it, so read a property once before assigning it.
        /// </summary>
        public TypedArgument<double> _MnuEp_Flow_3309;
        public TypedArgument<double> _Par_31010_ConversionMax;
        public Measurements_ConversionFlow_Labels_FormatInfo_ItemTypedArgument<int> _Measurements_ConversionFlow_Labels;
        public TypedArgument<double> _Par_31008_ConversionMin;
        public TypedArgument<string> _Measurement_UniqueId_ConversionFlow;

        /// <summary>
        /// Index of the first slot. With Offset 10 the members read Arguments[10] through
        /// Arguments[14], so Offset must leave five slots available from that point.
        /// </summary>
        public int Offset { get; }
        public ConversionFlow_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset):
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private TypedArgument<T> CreateMnuEp_Flow_3309<T>()
        { return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager); }

        public TypedArgument<double> MnuEp_Flow_3309
        {
            get { return _MnuEp_Flow_3309 ?? (_MnuEp_Flow_3309 = CreateMnuEp_Flow_3309<double>()); }
            // Only the Value is copied; the cached wrapper for slot Offset + 0 is kept, not
            // replaced by the argument.
            set { _MnuEp_Flow_3309.Value = value.Value; }
        }

        /// <summary>
        /// The maximum sits at +1 and the minimum at +3, with the label choice between them. Change
        /// these indices together with StructureLength and the order in ClassArguments.
        /// </summary>
        private TypedArgument<T> CreatePar_31010_ConversionMax<T>()
        { return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager); }

        public TypedArgument<double> Par_31010_ConversionMax
        {
            get { return _Par_31010_ConversionMax ?? (_Par_31010_ConversionMax = CreatePar_31010_ConversionMax<double>()); }
            set { _Par_31010_ConversionMax.Value = value.Value; }
        }

        private Measurements_ConversionFlow_Labels_FormatInfo_ItemTypedArgument<T> CreateMeasurements_ConversionFlow_Labels<T>()
        {
            // One container per call, captured by both lambdas below. The getter caches the
            // result, so there is one container per instance. The string is passed to the base
            // container as its name.
            var enumContainer = new Measurements_ConversionFlow_Labels_FormatInfo<T>("Measurements_ConversionFlow_Labels", Environment, TextResourceManager);
            // The wrapper is bound to slot Offset + 2 and receives the container's items as its
            // full list of choices.
            return new Measurements_ConversionFlow_Labels_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
                new TypedArgumentConversion<T, Measurements_ConversionFlow_Labels_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Measurements_ConversionFlow_Labels_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public Measurements_ConversionFlow_Labels_FormatInfo_ItemTypedArgument<int> Measurements_ConversionFlow_Labels
        {
            get { return _Measurements_ConversionFlow_Labels ?? (_Measurements_ConversionFlow_Labels = CreateMeasurements_ConversionFlow_Labels<int>()); }
            // Copies only the Value into the cached wrapper, so its conversions and list of
            // choices stay in place.
            set { _Measurements_ConversionFlow_Labels.Value = value.Value; }
        }

        private TypedArgument<T> CreatePar_31008_ConversionMin<T>()
        { return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager); }

        public TypedArgument<double> Par_31008_ConversionMin
        {
            get { return _Par_31008_ConversionMin ?? (_Par_31008_ConversionMin = CreatePar_31008_ConversionMin<double>()); }
            set { _Par_31008_ConversionMin.Value = value.Value; }
        }

        private TypedArgument<T> CreateMeasurement_UniqueId_ConversionFlow<T>()
        { return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager); }

        public TypedArgument<string> Measurement_UniqueId_ConversionFlow
        {
            get { return _Measurement_UniqueId_ConversionFlow ?? (_Measurement_UniqueId_ConversionFlow = CreateMeasurement_UniqueId_ConversionFlow<string>()); }
            set { _Measurement_UniqueId_ConversionFlow.Value = value.Value; }
        }

        /// <summary>
        /// Five, the highest offset used (+4) plus one.
        /// </summary>
        public int StructureLength {
            get { return 5; }
        }

        /// <summary>
        /// Yields through the getters, so enumerating builds any missing wrapper; the order matches
        /// the slot order +0 to +4.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return MnuEp_Flow_3309;
                yield return Par_31010_ConversionMax;
                yield return Measurements_ConversionFlow_Labels;
                yield return Par_31008_ConversionMin;
                yield return Measurement_UniqueId_ConversionFlow;
            }
        }

        /// <summary>
        /// Always an empty sequence.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        { get { yield break; } }
    }

    /// <summary>
    /// Holds the same three item ids as the level label set, each built from this container's
    /// ValuesGetter and text resource manager.
    /// </summary>
    public class Measurements_ConversionFlow_Labels_FormatInfo<T> : EnumBase, ILocalizable
    {
	    public Measurements_ConversionFlow_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionVolume_Text;
	    public Measurements_ConversionFlow_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionFlow_Text;
	    public Measurements_ConversionFlow_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionLevel_Text;


        public Measurements_ConversionFlow_Labels_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public Measurements_ConversionFlow_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionVolume_Text
        {
            get { return _EItem_Measurements_ConversionVolume_Text ?? (_EItem_Measurements_ConversionVolume_Text = new Measurements_ConversionFlow_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionVolume_Text", TextResourceManager)); }
        }

        public Measurements_ConversionFlow_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionFlow_Text
        {
            get { return _EItem_Measurements_ConversionFlow_Text ?? (_EItem_Measurements_ConversionFlow_Text = new Measurements_ConversionFlow_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionFlow_Text", TextResourceManager)); }
        }

        public Measurements_ConversionFlow_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionLevel_Text
        {
            get { return _EItem_Measurements_ConversionLevel_Text ?? (_EItem_Measurements_ConversionLevel_Text = new Measurements_ConversionFlow_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionLevel_Text", TextResourceManager)); }
        }

        /// <summary>
        /// Fixed order Volume, Flow, Level. Items are cached, so each enumeration yields the same
        /// instances, and the lookup lambda searches them in this order.
        /// </summary>
        public IEnumerable<Measurements_ConversionFlow_Labels_FormatInfo_Item<T>> All
        {
            get {
	            yield return EItem_Measurements_ConversionVolume_Text;
	            yield return EItem_Measurements_ConversionFlow_Text;
	            yield return EItem_Measurements_ConversionLevel_Text;
            }
        }

    }

    /// <summary>
    /// Exposes the flow combo argument through the generic IComboTypedArgument&lt;T,
    /// IStandardComboMember&lt;T&gt;&gt; view.
    /// </summary>
    public class Measurements_ConversionFlow_Labels_FormatInfo_ItemTypedArgument<T>
        : ComboTypedArgument<T, Measurements_ConversionFlow_Labels_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Measurements_ConversionFlow_Labels_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
            TypedArgumentConversion<T, Measurements_ConversionFlow_Labels_FormatInfo_Item<T>> toComboMember,
            TypedArgumentConversion<Measurements_ConversionFlow_Labels_FormatInfo_Item<T>, T> fromComboMember,
            IEnumerable<Measurements_ConversionFlow_Labels_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {

        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // The cast throws InvalidCastException for any member that is not a flow label item;
            // null passes through as null.
            set { ValueAsCombo = (Measurements_ConversionFlow_Labels_FormatInfo_Item<T>)value; }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each base item under the interface type; this is deferred and walks
                // AllValues again on every enumeration.
                foreach (var item in AllValues) yield return item;
            }
        }
    }
		/// <summary>
		/// Flow label item with the same lazy, once-per-field reads from dataGetter by id and field
		/// name.
		/// </summary>
		public class Measurements_ConversionFlow_Labels_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		#region Implementation of IStandardComboMember

		private readonly EnumFieldConverter.ValuesGetter dataGetter;
		private readonly string id;
		private readonly ITextResourceManager textResourceManager;

		/// <summary>
		/// Separate flags let a null string or a zero Value be cached as a real result.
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

		public Measurements_ConversionFlow_Labels_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

	          public string Name
	    { get
	        {
	            if (!_Name_isParsed)
	            {
	                _Name_isParsed= true;
	                _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
	            }
	            return _Name;
	        }
	    }
	    public string Help
	    { get
	        {
	            if (!_Help_isParsed)
	            {
	                _Help_isParsed= true;
	                _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
	            }
	            return _Help;
	        }
	    }
	    public int Value
	    { get
	        {
	            if (!_Value_isParsed)
	            {
	                _Value_isParsed= true;
	                // The int read here is what the lookup lambda compares against the stored slot
	                // value.
	                _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
	            }
	            return _Value;
	        }
	    }
	    public string Image
	    { get
	        {
	            if (!_Image_isParsed)
	            {
	                _Image_isParsed= true;
	                _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
	            }
	            return _Image;
	        }
	    }
	    public string ExtraInformation
	    { get
	        {
	            if (!_ExtraInformation_isParsed)
	            {
	                _ExtraInformation_isParsed= true;
	                _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
	            }
	            return _ExtraInformation;
	        }
	    }

	    /// <summary>
	    /// Each call converts the cached raw value through EnumFieldConverter again; only the
	    /// dataGetter read is cached.
	    /// </summary>
	    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
	    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
	    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
	    string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }
	    string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
		#endregion
	}
}

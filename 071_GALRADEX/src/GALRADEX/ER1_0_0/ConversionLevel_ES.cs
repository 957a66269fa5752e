/*
 * Exposes three consecutive slots of a shared argument array as typed properties: a double, a
 * string, and an int shown as one of three labelled items. The slots start at a caller-given
 * Offset. Each property builds its wrapper on first read and caches it in a public backing field.
 * The int slot is wired through two lambdas that map between the stored value and the items of a
 * label container. Each item reads its name, help, value, image and extra text lazily, by its id
 * and a field name, from the container's values getter.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;


namespace GALRADEX.ER1_0_0
{
    public class ConversionLevel_ES : ContractBase
    {
        /// <summary>
        /// These stay null until the matching getter first runs. The setters write through them
        /// without creating them, so a property must be read once before it is assigned.
        /// </summary>
        public TypedArgument<double> _MnuEp_Level_Conversion_3310;
        public TypedArgument<string> _Measurement_UniqueId_ConversionLevel;
        public Measurements_ConversionLevel_Labels_FormatInfo_ItemTypedArgument<int> _Measurements_ConversionLevel_Labels;

        /// <summary>
        /// Index of this structure's first slot in Arguments; each member reads Arguments[Offset +
        /// k], so with Offset 6 the members read slots 6, 7 and 8.
        /// </summary>
        public int Offset { get; }
        public ConversionLevel_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset):
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private TypedArgument<T> CreateMnuEp_Level_Conversion_3310<T>()
        { return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager); }

        public TypedArgument<double> MnuEp_Level_Conversion_3310
        {
            get { return _MnuEp_Level_Conversion_3310 ?? (_MnuEp_Level_Conversion_3310 = CreateMnuEp_Level_Conversion_3310<double>()); }
            // Copies only the incoming wrapper's Value into the cached wrapper, so the cached
            // instance bound to slot Offset + 0 stays the same object.
            set { _MnuEp_Level_Conversion_3310.Value = value.Value; }
        }
						private TypedArgument<T> CreateMeasurement_UniqueId_ConversionLevel<T>()
        { return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager); }

        public TypedArgument<string> Measurement_UniqueId_ConversionLevel
        {
            get { return _Measurement_UniqueId_ConversionLevel ?? (_Measurement_UniqueId_ConversionLevel = CreateMeasurement_UniqueId_ConversionLevel<string>()); }
            set { _Measurement_UniqueId_ConversionLevel.Value = value.Value; }
        }

        /// <summary>
        /// A new label container is made per call and captured by both lambdas; because the getter
        /// caches the result, this runs once per instance.
        /// </summary>
        private Measurements_ConversionLevel_Labels_FormatInfo_ItemTypedArgument<T> CreateMeasurements_ConversionLevel_Labels<T>()
        {
            var enumContainer = new Measurements_ConversionLevel_Labels_FormatInfo<T>("Measurements_ConversionLevel_Labels", Environment, TextResourceManager);
            // The first conversion maps a stored value v to the first item whose Value matches
            // under EnumFieldConverter<T>.Equality, or to null if none matches. The second maps an
            // item back by converting its int Value to T. For example, if the items read 0, 1 and
            // 2 and the slot holds 1, the lookup stops at the second listed item.
            return new Measurements_ConversionLevel_Labels_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
                new TypedArgumentConversion<T, Measurements_ConversionLevel_Labels_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Measurements_ConversionLevel_Labels_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public Measurements_ConversionLevel_Labels_FormatInfo_ItemTypedArgument<int> Measurements_ConversionLevel_Labels
        {
            get { return _Measurements_ConversionLevel_Labels ?? (_Measurements_ConversionLevel_Labels = CreateMeasurements_ConversionLevel_Labels<int>()); }
            set { _Measurements_ConversionLevel_Labels.Value = value.Value; }
        }

        /// <summary>
        /// Number of argument slots this structure occupies, matching offsets 0 to 2 used above.
        /// </summary>
        public int StructureLength {
            get { return 3; }
        }

        /// <summary>
        /// Yields through the property getters, so enumerating it builds any wrapper not yet
        /// created; the order follows the slot order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return MnuEp_Level_Conversion_3310;
                yield return Measurement_UniqueId_ConversionLevel;
                yield return Measurements_ConversionLevel_Labels;
            }
        }

        /// <summary>
        /// Always an empty sequence.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        { get { yield break; } }
    }

    /// <summary>
    /// Label set of three items, each built on first read with a fixed id, this container's
    /// ValuesGetter and the text resource manager.
    /// </summary>
    public class Measurements_ConversionLevel_Labels_FormatInfo<T> : EnumBase, ILocalizable
    {
	    public Measurements_ConversionLevel_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionVolume_Text;
	    public Measurements_ConversionLevel_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionFlow_Text;
	    public Measurements_ConversionLevel_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionLevel_Text;

        public Measurements_ConversionLevel_Labels_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public Measurements_ConversionLevel_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionVolume_Text
        { get { return _EItem_Measurements_ConversionVolume_Text ?? (_EItem_Measurements_ConversionVolume_Text = new Measurements_ConversionLevel_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionVolume_Text", TextResourceManager)); } }

        public Measurements_ConversionLevel_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionFlow_Text
        { get { return _EItem_Measurements_ConversionFlow_Text ?? (_EItem_Measurements_ConversionFlow_Text = new Measurements_ConversionLevel_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionFlow_Text", TextResourceManager)); } }

        public Measurements_ConversionLevel_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionLevel_Text
        { get { return _EItem_Measurements_ConversionLevel_Text ?? (_EItem_Measurements_ConversionLevel_Text = new Measurements_ConversionLevel_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionLevel_Text", TextResourceManager)); } }

        /// <summary>
        /// Items are cached in the backing fields, so repeated enumeration returns the same
        /// instances in the order Volume, Flow, Level.
        /// </summary>
        public IEnumerable<Measurements_ConversionLevel_Labels_FormatInfo_Item<T>> All
        {
            get {
	            yield return EItem_Measurements_ConversionVolume_Text;
	            yield return EItem_Measurements_ConversionFlow_Text;
	            yield return EItem_Measurements_ConversionLevel_Text;
            }
        }

    }

    /// <summary>
    /// Exposes the specific combo argument through the generic IComboTypedArgument&lt;T,
    /// IStandardComboMember&lt;T&gt;&gt; view.
    /// </summary>
    public class Measurements_ConversionLevel_Labels_FormatInfo_ItemTypedArgument<T>
        : ComboTypedArgument<T, Measurements_ConversionLevel_Labels_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Measurements_ConversionLevel_Labels_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
            TypedArgumentConversion<T, Measurements_ConversionLevel_Labels_FormatInfo_Item<T>> toComboMember,
            TypedArgumentConversion<Measurements_ConversionLevel_Labels_FormatInfo_Item<T>, T> fromComboMember,
            IEnumerable<Measurements_ConversionLevel_Labels_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {

        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // The cast throws InvalidCastException for a member of another item class; null passes
            // through as null.
            set { ValueAsCombo = (Measurements_ConversionLevel_Labels_FormatInfo_Item<T>)value; }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each base item under the interface type; enumeration is deferred and
                // walks AllValues again each time.
                foreach (var item in AllValues) yield return item;
            }
        }
    }
		public class Measurements_ConversionLevel_Labels_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		#region Implementation of IStandardComboMember

		private readonly EnumFieldConverter.ValuesGetter dataGetter;
		private readonly string id;
		private readonly ITextResourceManager textResourceManager;

		/// <summary>
		/// Each field has its own flag because null or 0 can be a real result and so cannot mark a
		/// field as not yet read.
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

		public Measurements_ConversionLevel_Labels_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
	    /// These views convert the cached raw values on every call; only the read from dataGetter
	    /// is cached.
	    /// </summary>
	    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
	    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
	    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
	    string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }
	    string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
		#endregion
	}
}

/*
 * Defines a fixed set of eight combo entries, a typed argument over them and the entry type, with
 * entry ids running from eItem_NO_FRAC_DIGIT_Text to eItem_SIX_FRAC_DIGIT_Text plus
 * eItem_AUTOMATIC_Text. Entries are created lazily by the set from the inherited ValuesGetter and
 * TextResourceManager and cached in public fields. Each entry reads its five fields once through
 * EnumFieldConverter. The typed argument relies on ComboTypedArgument and only adds casts to and
 * from IStandardComboMember<T>.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Entries come from the properties or from All; because the backing fields are public, an
    /// entry assigned from outside is returned as is, and a field reset to null is rebuilt on the
    /// next read.
    /// </summary>
    public class Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Null until the matching property below is first read; after that, each holds the single
        /// shared entry for its id.
        /// </summary>
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_NO_FRAC_DIGIT_Text;
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_ONE_FRAC_DIGIT_Text;
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_TWO_FRAC_DIGIT_Text;
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_THREE_FRAC_DIGIT_Text;
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_FOUR_FRAC_DIGIT_Text;
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_FIVE_FRAC_DIGIT_Text;
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_SIX_FRAC_DIGIT_Text;
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> _EItem_AUTOMATIC_Text;

        /// <summary>
        /// Only forwards name, environment and text resources to EnumBase; ValuesGetter and
        /// TextResourceManager used below are inherited.
        /// </summary>
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {

        }



        /// <summary>
        /// Each property lazily creates its entry with a fixed id and stores it via the assignment
        /// inside ??. For example, reading EItem_NO_FRAC_DIGIT_Text twice builds one entry keyed
        /// "eItem_NO_FRAC_DIGIT_Text" and returns it both times.
        /// </summary>
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_NO_FRAC_DIGIT_Text => _EItem_NO_FRAC_DIGIT_Text ?? (_EItem_NO_FRAC_DIGIT_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_NO_FRAC_DIGIT_Text", TextResourceManager));
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_ONE_FRAC_DIGIT_Text => _EItem_ONE_FRAC_DIGIT_Text ?? (_EItem_ONE_FRAC_DIGIT_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_ONE_FRAC_DIGIT_Text", TextResourceManager));
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_TWO_FRAC_DIGIT_Text => _EItem_TWO_FRAC_DIGIT_Text ?? (_EItem_TWO_FRAC_DIGIT_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_TWO_FRAC_DIGIT_Text", TextResourceManager));
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_THREE_FRAC_DIGIT_Text => _EItem_THREE_FRAC_DIGIT_Text ?? (_EItem_THREE_FRAC_DIGIT_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_THREE_FRAC_DIGIT_Text", TextResourceManager));
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_FOUR_FRAC_DIGIT_Text => _EItem_FOUR_FRAC_DIGIT_Text ?? (_EItem_FOUR_FRAC_DIGIT_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_FOUR_FRAC_DIGIT_Text", TextResourceManager));
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_FIVE_FRAC_DIGIT_Text => _EItem_FIVE_FRAC_DIGIT_Text ?? (_EItem_FIVE_FRAC_DIGIT_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_FIVE_FRAC_DIGIT_Text", TextResourceManager));
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_SIX_FRAC_DIGIT_Text => _EItem_SIX_FRAC_DIGIT_Text ?? (_EItem_SIX_FRAC_DIGIT_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_SIX_FRAC_DIGIT_Text", TextResourceManager));
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> EItem_AUTOMATIC_Text => _EItem_AUTOMATIC_Text ?? (_EItem_AUTOMATIC_Text = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_AUTOMATIC_Text", TextResourceManager));

        /// <summary>
        /// Lazy sequence of the eight entries in declaration order, ending with
        /// EItem_AUTOMATIC_Text. Every enumeration goes through the properties, so it returns the
        /// cached instances rather than copies.
        /// </summary>
        public IEnumerable<Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_NO_FRAC_DIGIT_Text;
                yield return EItem_ONE_FRAC_DIGIT_Text;
                yield return EItem_TWO_FRAC_DIGIT_Text;
                yield return EItem_THREE_FRAC_DIGIT_Text;
                yield return EItem_FOUR_FRAC_DIGIT_Text;
                yield return EItem_FIVE_FRAC_DIGIT_Text;
                yield return EItem_SIX_FRAC_DIGIT_Text;
                yield return EItem_AUTOMATIC_Text;
            }
        }

    }
    // -------------------------

    public class Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// All behaviour lives in ComboTypedArgument; the two conversions translate between T and
        /// an entry, and allValues lists the candidate entries.
        /// </summary>
        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument(
            IArgument argument, ITextResourceManager textResourceManager,
            TypedArgumentConversion<T, Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>> toComboMember,
            TypedArgumentConversion<Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>, T> fromComboMember,
            IEnumerable<Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// Reads upcast the base entry to the interface; writes downcast, so only null or an entry
        /// of this file's type is accepted, and any other type throws InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return base.ValueAsCombo; }
            set { base.ValueAsCombo = (Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T>)value; }
        }
        /// <summary>
        /// Streams base.AllValues as interface items without copying them into a list; every new
        /// enumeration starts over from base.AllValues.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    // -------------------------

    public class Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Only dataGetter and id reach the lookups; id is the key set by the owning property.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// The _isParsed flags, not null checks, mark a field as loaded, so a null string or a 0
        /// value from the converter counts as loaded.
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

        public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // Marked loaded before Convert runs; an exception there leaves _Name null and
                    // it is never read again.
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
        /// Example: the first read on the entry keyed "eItem_AUTOMATIC_Text" converts field "Value"
        /// to int once, and later reads return that same int.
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
        /// Converts the cached int to T on every read through
        /// EnumFieldConverter&lt;T&gt;.ConvertFrom; the T result itself is not stored.
        /// </summary>
        T IStandardComboMember<T>.Value
        {

            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
            
        }


        /// <summary>
        /// Builds an ITextResource from the cached Name string each time; the Help member below
        /// does the same with Help.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {

            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
            
        }
        ITextResource IStandardComboMember<T>.Help
        {

            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
            
        }
        /// <summary>
        /// These string members still go through ConvertFrom instead of returning the cached
        /// strings directly.
        /// </summary>
        string IStandardComboMember<T>.Image
        {

            get
            {
                return EnumFieldConverter<string>.ConvertFrom(Image);
            }
            
        }
        string IStandardComboMember<T>.ExtraInformation
        {

            get
            {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
            
        }

    }

}

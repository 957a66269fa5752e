/*
 * Defines a fixed set of eight combo entries, a typed argument that exposes those entries through
 * IStandardComboMember<T>, and the entry type itself. The set class builds each entry on first
 * access from the inherited ValuesGetter and TextResourceManager and an id string, then caches it
 * in a public field so later reads get the same instance. Each entry fetches Name, Help, Value,
 * Image and ExtraInformation through EnumFieldConverter at most once and keeps the result. The
 * typed-argument class hands all work to ComboTypedArgument and adds interface views that upcast
 * or downcast between the entry type and IStandardComboMember<T>.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Each of the eight entries can be reached by its own property and through All. The backing
    /// fields are public, so if outside code assigns an entry to a field, the property returns that
    /// entry. If a field is set back to null, the next property read builds a fresh entry.
    /// </summary>
    public class Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing caches for the properties below; each stays null until its property is first
        /// read.
        /// </summary>
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;

        /// <summary>
        /// Adds no state of its own; name, environment and text resources go to EnumBase, and the
        /// entries are later built from the inherited ValuesGetter and TextResourceManager.
        /// </summary>
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {

        }



        /// <summary>
        /// Each property returns the cached entry or, when the field is null, creates one with its
        /// id string and stores it through the assignment inside ??. For example, two reads of
        /// EItem_OUTPUT_LEVEL_Text return the same object, whose field lookups all use the key
        /// "eItem_OUTPUT_LEVEL_Text".
        /// </summary>
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text => _EItem_OUTPUT_REFLECTION_Text ?? (_EItem_OUTPUT_REFLECTION_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", TextResourceManager));
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text => _EItem_OUTPUT_LEVEL_Text ?? (_EItem_OUTPUT_LEVEL_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_LEVEL_Text", TextResourceManager));
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text => _EItem_OUTPUT_DISTANCE_Text ?? (_EItem_OUTPUT_DISTANCE_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", TextResourceManager));
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text => _EItem_OUTPUT_CONVERSION_Text ?? (_EItem_OUTPUT_CONVERSION_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", TextResourceManager));
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text => _EItem_OUTPUT_ULLAGE_CONV_Text ?? (_EItem_OUTPUT_ULLAGE_CONV_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", TextResourceManager));
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text => _EItem_OUTPUT_TOTALISER1_Text ?? (_EItem_OUTPUT_TOTALISER1_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", TextResourceManager));
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text => _EItem_OUTPUT_TEMPERATURE_Text ?? (_EItem_OUTPUT_TEMPERATURE_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", TextResourceManager));
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text => _EItem_OUTPUT_GLOBAL_TOTALISER_Text ?? (_EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", TextResourceManager));

        /// <summary>
        /// Deferred iterator that builds nothing until it is enumerated. Each pass goes through the
        /// properties, so it yields the same cached entries in this fixed order, eight in all. A
        /// new entry needs a field, a property and a line here.
        /// </summary>
        public IEnumerable<Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_OUTPUT_REFLECTION_Text;
                yield return EItem_OUTPUT_LEVEL_Text;
                yield return EItem_OUTPUT_DISTANCE_Text;
                yield return EItem_OUTPUT_CONVERSION_Text;
                yield return EItem_OUTPUT_ULLAGE_CONV_Text;
                yield return EItem_OUTPUT_TOTALISER1_Text;
                yield return EItem_OUTPUT_TEMPERATURE_Text;
                yield return EItem_OUTPUT_GLOBAL_TOTALISER_Text;
            }
        }

    }
    // -------------------------

    public class Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Passes everything to ComboTypedArgument; toComboMember and fromComboMember map between
        /// the raw T value and an entry, and allValues is the candidate entry list.
        /// </summary>
        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument(
            IArgument argument, ITextResourceManager textResourceManager,
            TypedArgumentConversion<T, Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>> toComboMember,
            TypedArgumentConversion<Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>, T> fromComboMember,
            IEnumerable<Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// Interface view of the current entry: reads return the base entry upcast, and writes cast
        /// back, so null passes through as null but a member of any other
        /// IStandardComboMember&lt;T&gt; type throws InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return base.ValueAsCombo; }
            set { base.ValueAsCombo = (Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T>)value; }
        }
        /// <summary>
        /// Re-yields base.AllValues one item at a time, typed as the interface; it is lazy, so each
        /// enumeration reads base.AllValues again.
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

    public class Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Captured at construction; dataGetter and id are passed to every EnumFieldConverter
        /// lookup below, id being the key the owning set gave this entry.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Each cache pairs with an _isParsed flag instead of a null check, so a null or zero
        /// result is cached too and never looked up again.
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

        public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // The flag is set before the conversion runs, so if Convert throws, every
                    // later read returns null without retrying.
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
        /// On the first read this sets the flag, asks EnumFieldConverter&lt;int&gt; for field
        /// "Value" of this id and stores the int. Later reads return the stored int without
        /// touching dataGetter, and a failed first conversion leaves 0 for good.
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
        /// The interface members build on the public getters. This one turns the cached int into T
        /// with ConvertFrom on every read, so only the int is cached, not the T.
        /// </summary>
        T IStandardComboMember<T>.Value
        {

            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
            
        }


        /// <summary>
        /// Wraps the cached Name string as an ITextResource on each read; Help below works the same
        /// way.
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
        /// Image and ExtraInformation are already strings but still pass through
        /// EnumFieldConverter&lt;string&gt;.ConvertFrom on each read rather than being returned as
        /// cached.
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

/*
 * Wraps an argument as a combo selection over a fixed set of items for the conditional-unit-label
 * format, and describes each of those items. The item type reads its name, help, integer value,
 * image and extra text through a values getter keyed by its id, and it parses each field on first
 * read and caches it. The argument type hands its conversions and item list to the HMI.Core combo
 * base. It re-exposes the typed selection and the item list through the general
 * IStandardComboMember<T> interface, so code that knows only that interface can read and set the
 * choice.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Holds no state of its own. The constructor forwards everything to the combo base, and the
    /// two explicit interface members below convert between the concrete item type and
    /// IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T,ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {

        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns the base class's typed selection as it is, since the item type already
                // implements the interface.
                return this.ValueAsCombo;
            }
            set
            {
                // The double cast through object compiles for any T. At run time a null value
                // passes through, but a combo member of any other class throws
                // InvalidCastException.
                this.ValueAsCombo = (ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>)(object)value;
            }
        }


        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Walks the base list again on every enumeration and yields each element typed as
                // the interface; nothing is copied or kept here.
                foreach (ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> e in this.AllValues)
                {
                    yield return e;
                }
            }
        }


    }

    /// <summary>
    /// Each display field is looked up once by id and field name, then served from its cached copy.
    /// </summary>
    public class ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Together with id, this is passed on every lazy lookup below to EnumFieldConverter.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }


        private string _Name;
        /// <summary>
        /// A separate flag, rather than a null check, marks the field as read, so a null name is
        /// cached like any other result.
        /// </summary>
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                if (!_Name_isParsed) {
                    // The flag is set before the lookup runs, so if Convert throws, later reads
                    // return null and do not retry.
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");

                };
                return _Name;
            }
        }


        private string _Help;
        private bool _Help_isParsed = false;
        public string Help
        {
            get
            {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");

                };
                return _Help;
            }
        }


        /// <summary>
        /// Stored as int whatever T is; the explicit interface member further down converts it to
        /// T.
        /// </summary>
        private int _Value;
        private bool _Value_isParsed = false;
        public int Value
        {
            get
            {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The field key is the literal "Value"; the same id with a different key reads
                    // a different field of the same item.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");

                };
                return _Value;
            }
        }


        private string _Image;
        private bool _Image_isParsed = false;
        public string Image
        {
            get
            {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");

                };
                return _Image;
            }
        }


        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");

                };
                return _ExtraInformation;
            }
        }



        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int to the item's type parameter on every read; only the
                // lookup by id is cached.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }


        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Turns the plain cached string into an ITextResource each time the interface
                // member is read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
            }
        }


        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Help takes the same path as Name: a cached string, converted anew on each read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
            }
        }


        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                // Goes through ConvertFrom<string> into string, the same conversion route the
                // other interface members use.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.Image);
            }
        }


        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }


    }


}

/*
 * Defines the two-item enum for a 100-percent text choice, its combo argument and its item type.
 * The container creates each item lazily with a fixed id and the inherited values getter, and All
 * yields them in a fixed order. The edit page uses that order both as the list of choices and for
 * value matching. The argument passes its conversions and items to the HMI.Core combo base and
 * re-exposes them through IStandardComboMember<T>. Each item parses its display fields by id on
 * first read and keeps them.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// The unqualified ValuesGetter and TextResourceManager below are members of EnumBase, set up
    /// by the base constructor.
    /// </summary>
    public class ConversionTable_ConversionTableType100PercentText_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public ConversionTable_ConversionTableType100PercentText_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }


        /// <summary>
        /// Public cache that stays null until the property below first creates the item.
        /// </summary>
        public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> _EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_1;

        public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_1
        {
            get
            {
                // The id given here is the only thing that tells this item apart from item 4
                // during field lookups.
                return _EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_1 ?? (_EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_1 = new ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_DE_CONVERSIONTABLETYPE_100_PERCENT_1", TextResourceManager));
            }
        }
        /// <summary>
        /// Public cache for the second item, filled in the same way on first access.
        /// </summary>
        public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> _EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_4;

        public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_4
        {
            get
            {
                return _EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_4 ?? (_EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_4 = new ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_DE_CONVERSIONTABLETYPE_100_PERCENT_4", TextResourceManager));
            }
        }


        /// <summary>
        /// Yields item 1, then item 4. FirstOrDefault in the edit page checks them in that order,
        /// so a raw value matching both resolves to item 1. If it matches neither, the result is
        /// null.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_1;
                yield return EItem_DE_CONVERSIONTABLETYPE_100_PERCENT_4;
                yield break;
            }
        }

    }

    /// <summary>
    /// Combo wrapper for this item type, with explicit members that present it as
    /// IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T,ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {

        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Gives back the base class's typed selection; the item type already implements
                // the interface.
                return this.ValueAsCombo;
            }
            set
            {
                // A null value goes through the cast; a combo member of another class fails it
                // with InvalidCastException.
                this.ValueAsCombo = (ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>)(object)value;
            }
        }


        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Yields each element of the base list typed as the interface, walking the list
                // again on every enumeration.
                foreach (ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> e in this.AllValues)
                {
                    yield return e;
                }
            }
        }


    }

    public class ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// The delegate and key every lazy field passes to EnumFieldConverter; they are fixed at
        /// construction.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }


        private string _Name;
        /// <summary>
        /// The flag lets a null lookup result count as read, which a null check on _Name alone
        /// could not.
        /// </summary>
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                if (!_Name_isParsed) {
                    // Because the flag is set first, an exception from Convert leaves _Name null
                    // and is not retried on later reads.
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
                    // Help has its own flag and cache, independent of Name.
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");

                };
                return _Help;
            }
        }


        /// <summary>
        /// Always parsed as int; conversion to T happens only in the interface member.
        /// </summary>
        private int _Value;
        private bool _Value_isParsed = false;
        public int Value
        {
            get
            {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The int read here becomes the value that the toComboMember lookup compares
                    // against.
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
                // Converts on every read, so changing T changes only this step and not the cached
                // int.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }


        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Only the string is cached; the ITextResource is produced anew on each read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
            }
        }


        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Same treatment as Name: the lookup is cached and the conversion repeats.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
            }
        }


        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                // Returned through ConvertFrom<string>, like the other interface members.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.Image);
            }
        }


        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // Extra information follows the same cached-string, converted-on-read path as
                // Image.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }


    }


}

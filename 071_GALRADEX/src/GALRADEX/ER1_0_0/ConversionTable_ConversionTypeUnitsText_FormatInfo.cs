/*
 * Defines the three-item enum for the unit text of a conversion type, the combo argument that
 * selects one of them, and the item type holding each choice's display data. The container builds
 * each item on first access with its id and the values getter it inherits, and All yields the
 * volume, volume-flow and level items in that order. The edit page builds one container for its
 * Offset + 0 slot and uses All both as the list of choices and to find the item matching a raw
 * value. Each item fetches and caches its name, help, value, image and extra text by id on first
 * read.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// ValuesGetter and TextResourceManager come from EnumBase through the base constructor call.
    /// </summary>
    public class ConversionTable_ConversionTypeUnitsText_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public ConversionTable_ConversionTypeUnitsText_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }


        /// <summary>
        /// Public cache for the volume item; it stays null until the property below runs.
        /// </summary>
        public ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> _EItem_ConversionTableVolumeUnitText_Text;

        public ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> EItem_ConversionTableVolumeUnitText_Text
        {
            get
            {
                // The id passed in becomes the key for every field lookup this item makes.
                return _EItem_ConversionTableVolumeUnitText_Text ?? (_EItem_ConversionTableVolumeUnitText_Text = new ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTableVolumeUnitText_Text", TextResourceManager));
            }
        }
        /// <summary>
        /// Public cache for the volume-flow item, filled on first access.
        /// </summary>
        public ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> _EItem_ConversionTableVolumeFlowUnitText_Text;

        public ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> EItem_ConversionTableVolumeFlowUnitText_Text
        {
            get
            {
                return _EItem_ConversionTableVolumeFlowUnitText_Text ?? (_EItem_ConversionTableVolumeFlowUnitText_Text = new ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTableVolumeFlowUnitText_Text", TextResourceManager));
            }
        }
        /// <summary>
        /// Public cache for the level item, filled on first access.
        /// </summary>
        public ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> _EItem_ConversionTableLevelUnitText_Text;

        public ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> EItem_ConversionTableLevelUnitText_Text
        {
            get
            {
                return _EItem_ConversionTableLevelUnitText_Text ?? (_EItem_ConversionTableLevelUnitText_Text = new ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTableLevelUnitText_Text", TextResourceManager));
            }
        }


        /// <summary>
        /// Order sets the search order in the edit page. If a raw value matches only the level
        /// item's Value, FirstOrDefault makes three Equality calls before returning it; if it
        /// matches none, it returns null. If two items share a Value, the earlier one wins. Each
        /// enumeration re-runs the getters but yields the cached instances.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_ConversionTableVolumeUnitText_Text;
                yield return EItem_ConversionTableVolumeFlowUnitText_Text;
                yield return EItem_ConversionTableLevelUnitText_Text;
                yield break;
            }
        }

    }

    /// <summary>
    /// Combo wrapper for this item type; the explicit members below expose it as
    /// IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class ConversionTable_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T,ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public ConversionTable_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {

        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // The typed selection from the base, returned unchanged.
                return this.ValueAsCombo;
            }
            set
            {
                // The cast through object accepts null; any IStandardComboMember<T> that is not
                // this item class throws InvalidCastException.
                this.ValueAsCombo = (ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T>)(object)value;
            }
        }


        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Lazily re-yields the base list typed as the interface; nothing is stored between
                // enumerations.
                foreach (ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> e in this.AllValues)
                {
                    yield return e;
                }
            }
        }


    }

    public class ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// The lookup delegate and key are set once in the constructor and used by every lazy
        /// field.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        public ConversionTable_ConversionTypeUnitsText_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }


        private string _Name;
        /// <summary>
        /// The flag, not a null check, marks the field as read, so a null result is also cached.
        /// </summary>
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                if (!_Name_isParsed) {
                    // Set ahead of the lookup, so if Convert throws, the name stays null and later
                    // reads do not try again.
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
                    // Independent flag and cache: reading Help never triggers the Name lookup.
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");

                };
                return _Help;
            }
        }


        private int _Value;
        /// <summary>
        /// Parsed as int whatever T is; the interface member converts it.
        /// </summary>
        private bool _Value_isParsed = false;
        public int Value
        {
            get
            {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // This int, converted to T, is what the edit page's Equality test compares
                    // with the raw value.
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
                    // The Image lookup is deferred until first read, like the other fields.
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
                    // Extra information is fetched on first read and kept, like the other fields.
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
                // The conversion to T runs on every read; only the int lookup is cached.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }


        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // The cached string name becomes a new ITextResource each time this member is
                // read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
            }
        }


        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Help follows the same path as Name.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
            }
        }


        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                // Image goes through ConvertFrom<string> into string, the route every interface
                // member here takes.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.Image);
            }
        }


        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // Extra information is converted on each read from its cached string.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }


    }


}

// Stand-in written from its caller (CoilRatioCalibrationService) and Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfoEnum,
// in the pattern of the other generated option lists: the coil configuration list and its two options.
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// An option list with two items. Each item is created on first access through its property and
    /// then cached in its backing field. The items share the ValuesGetter and TextResourceManager
    /// that the base class holds.
    /// </summary>
    public class Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Null until the matching property is first read.
        /// </summary>
        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T> _Gdc_33119_36_0_Text;
        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T> _Gdc_33119_36_1_Text;

        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        /// <summary>
        /// The id string is the key the item passes to the ValuesGetter for each of its fields.
        /// </summary>
        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T> Gdc_33119_36_0_Text => _Gdc_33119_36_0_Text ?? (_Gdc_33119_36_0_Text = new Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>(this.ValuesGetter, "gdc_33119_36_0_Text", this.TextResourceManager));
        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T> Gdc_33119_36_1_Text => _Gdc_33119_36_1_Text ?? (_Gdc_33119_36_1_Text = new Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>(this.ValuesGetter, "gdc_33119_36_1_Text", this.TextResourceManager));

        /// <summary>
        /// Yields the two items in declared order through their properties, so enumerating creates
        /// any item not yet built.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.Gdc_33119_36_0_Text;
                yield return this.Gdc_33119_36_1_Text;
            }
        }
    }

    /// <summary>
    /// Binds an argument to this list's items through the two conversion delegates. The explicit
    /// members expose those items as plain IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// The setter casts back to this list's item type, so a combo member of any other type
        /// throws InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => this.ValueAsCombo; set => this.ValueAsCombo = (Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Upcasts each item lazily while AllValues is enumerated.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T> e in this.AllValues) yield return e; } }
    }

    /// <summary>
    /// Each field is read at most once from dataGetter, by the item id and the field name. The
    /// parsed flag, not a null check, marks it as read, so a null or zero result is also cached and
    /// not read again.
    /// </summary>
    public class Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        public string Name { get { if(!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");} return _Name; } }
        bool _Name_isParsed;
        string _Help;
        public string Help { get { if(!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");} return _Help; } }
        bool _Help_isParsed;
        int _Value;
        public int Value { get { if(!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");} return _Value; } }
        bool _Value_isParsed;
        string _Image;
        public string Image { get { if(!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");} return _Image; } }
        bool _Image_isParsed;
        string _ExtraInformation;
        public string ExtraInformation { get { if(!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");} return _ExtraInformation; } }
        bool _ExtraInformation_isParsed;

        /// <summary>
        /// Converts the stored int value to T on every access; the int itself is cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
    }
}

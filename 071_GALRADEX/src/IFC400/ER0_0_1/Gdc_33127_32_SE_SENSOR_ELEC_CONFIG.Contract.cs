/*
 * Defines a four-entry choice list for one combo setting and a typed argument that presents it
 * through IStandardComboMember<T>. The list builds each entry the first time its property is read,
 * giving it the base's ValuesGetter, TextResourceManager and an id string, and All yields the four
 * entries in a fixed order. Entries look up Name, Help, Value, Image and ExtraInformation by id
 * and field name, and keep each result after the first read. The typed argument leaves storage and
 * conversion to ComboTypedArgument and only widens types for interface callers.
 */
namespace IFC400.ER0_0_1
{
    public class Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> _Gdc_33127_36_0_Text;
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> _Gdc_33127_36_1_Text;
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> _Gdc_33127_36_2_Text;
        /// <summary>
        /// Slot for the fourth entry, index 3; All and the properties below must stay in step with
        /// these four fields.
        /// </summary>
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> _Gdc_33127_36_3_Text;

        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> Gdc_33127_36_0_Text => _Gdc_33127_36_0_Text ?? (_Gdc_33127_36_0_Text = new Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>(this.ValuesGetter, "gdc_33127_36_0_Text", this.TextResourceManager));
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> Gdc_33127_36_1_Text => _Gdc_33127_36_1_Text ?? (_Gdc_33127_36_1_Text = new Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>(this.ValuesGetter, "gdc_33127_36_1_Text", this.TextResourceManager));
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> Gdc_33127_36_2_Text => _Gdc_33127_36_2_Text ?? (_Gdc_33127_36_2_Text = new Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>(this.ValuesGetter, "gdc_33127_36_2_Text", this.TextResourceManager));
        /// <summary>
        /// The first read builds the entry for id "gdc_33127_36_3_Text" and stores it in the public
        /// field. Assigning null to that field later makes the next read build a new instance.
        /// </summary>
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> Gdc_33127_36_3_Text => _Gdc_33127_36_3_Text ?? (_Gdc_33127_36_3_Text = new Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>(this.ValuesGetter, "gdc_33127_36_3_Text", this.TextResourceManager));

        /// <summary>
        /// Yields entries 0 to 3 in order; a full pass forces all four to be built.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.Gdc_33127_36_0_Text;
                yield return this.Gdc_33127_36_1_Text;
                yield return this.Gdc_33127_36_2_Text;
                yield return this.Gdc_33127_36_3_Text;
            }
        }
    }

    /// <summary>
    /// The generic base is tied to this file's entry class, and the explicit interface adds a view
    /// typed by IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {          
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}
        /// <summary>
        /// Setting through the interface casts to this file's entry class. Null is accepted, and an
        /// entry of another list class throws InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => this.ValueAsCombo; set => this.ValueAsCombo = (Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>)value; }
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> e in this.AllValues) yield return e; } }
    }      

    /// <summary>
    /// An entry carries no data itself beyond its getter and id; each field is fetched on demand.
    /// </summary>
    public class Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        /// <summary>
        /// The isParsed flag is set before Convert runs, so a field is looked up at most once. A
        /// Convert that throws leaves the flag true and the field at its default.
        /// </summary>
        public string Name { get { if(!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");} return _Name; } }
        bool _Name_isParsed; 
        string _Help;
        public string Help { get { if(!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");} return _Help; } }
        bool _Help_isParsed; 
        int _Value;
        /// <summary>
        /// Parsed as an int. Since 0 is both the default and a possible value, only the flag shows
        /// whether the field has been read.
        /// </summary>
        public int Value { get { if(!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");} return _Value; } }
        bool _Value_isParsed; 
        string _Image;
        public string Image { get { if(!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");} return _Image; } }
        bool _Image_isParsed; 
        string _ExtraInformation;
        public string ExtraInformation { get { if(!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");} return _ExtraInformation; } }
        bool _ExtraInformation_isParsed;

        /// <summary>
        /// Each interface read converts the cached int to T anew.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
        /// <summary>
        /// The cached Name string becomes an ITextResource on every interface read, as Help does on
        /// the next line.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
    }
}

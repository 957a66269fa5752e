/*
 * Lists three choices for one combo setting and adapts them to a typed argument. The list class
 * builds each choice on first access from the base's ValuesGetter, its TextResourceManager and a
 * fixed id string, and All returns them in a set order. Each choice reads its Name, Help, Value,
 * Image and ExtraInformation through that getter by id and field name, and caches every result.
 * The typed-argument class hands its inputs to ComboTypedArgument and re-exposes the value and the
 * list through IStandardComboMember<T>.
 */
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// ValuesGetter and TextResourceManager come from EnumBase and are shared by every choice this
    /// list creates.
    /// </summary>
    public class Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> _Gdc_01707_36_0_Text;
        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> _Gdc_01707_36_1_Text;
        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> _Gdc_01707_36_2_Text;

        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        /// <summary>
        /// The first read finds the field null, builds the item with id "gdc_01707_36_0_Text" and
        /// stores it. Later reads return that same instance. If outside code assigns a value to the
        /// public field, that value is returned instead.
        /// </summary>
        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> Gdc_01707_36_0_Text => _Gdc_01707_36_0_Text ?? (_Gdc_01707_36_0_Text = new Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01707_36_0_Text", this.TextResourceManager));
        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> Gdc_01707_36_1_Text => _Gdc_01707_36_1_Text ?? (_Gdc_01707_36_1_Text = new Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01707_36_1_Text", this.TextResourceManager));
        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> Gdc_01707_36_2_Text => _Gdc_01707_36_2_Text ?? (_Gdc_01707_36_2_Text = new Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01707_36_2_Text", this.TextResourceManager));

        /// <summary>
        /// Lazy: each enumeration calls the three properties in order 0, 1, 2. It creates any item
        /// not yet built and otherwise yields the cached ones.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.Gdc_01707_36_0_Text;
                yield return this.Gdc_01707_36_1_Text;
                yield return this.Gdc_01707_36_2_Text;
            }
        }
    }

    public class Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {          
        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}
        /// <summary>
        /// Reading widens the base's item to the interface type. Writing casts back, so an
        /// IStandardComboMember&lt;T&gt; of any other class throws InvalidCastException, while null
        /// passes the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => this.ValueAsCombo; set => this.ValueAsCombo = (Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Walks the base's AllValues lazily and yields each item as the interface type, in the
        /// same order.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> e in this.AllValues) yield return e; } }
    }      

    /// <summary>
    /// One choice, known only by its id; nothing is read until a property is asked for.
    /// </summary>
    public class Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        /// <summary>
        /// The flag marks the field as read and the result is cached, so Convert runs at most once
        /// per field. The flag is set before the call, so if Convert throws, later reads return
        /// null without retrying.
        /// </summary>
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
        /// Not cached: each read converts the cached int to T through ConvertFrom again.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
        /// <summary>
        /// Also converted on every read, from the cached string.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
    }
}

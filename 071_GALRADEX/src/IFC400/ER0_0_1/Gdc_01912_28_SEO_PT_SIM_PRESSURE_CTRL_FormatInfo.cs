/*
 * Presents a two-member enumeration as a list of combo choices. The container creates each member
 * item lazily and hands it the container's ValuesGetter, TextResourceManager and a fixed id. Each
 * item reads its Name, Help, Value, Image and ExtraInformation fields on demand through
 * EnumFieldConverter, keyed by that id and a field key. The typed argument wraps one raw argument
 * together with the container's All sequence and two conversions between raw values and items. It
 * also exposes its items through the IStandardComboMember<T> interface view.
 */
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Tipo de formato : Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo
    /// </summary>
    public class Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary/>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text = null;
        /// <summary/>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text = null;
        /// <summary>
        /// Passes everything to EnumBase. ValuesGetter and TextResourceManager, which the member
        /// getters below read, are inherited rather than declared here, so items can only be built
        /// once this constructor has run.
        /// </summary>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo(
            string name,
            HMI.Core.IEnvironment environment,
            TextResources.ITextResourceManager textResourceManager) :base(name, environment, textResourceManager)
        {
        }
        /// <summary/>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
        {
            // Builds the item on first read and caches it in the public field. Because that field
            // is public, anything assigned to it from outside is returned instead, and resetting
            // it to null makes the next read build a fresh item.
            get => _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_0_Text", TextResourceManager));
        }
        /// <summary/>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
        {
            // Built the same way as the first member. Only the id differs, and that id is the key
            // every field lookup of this item uses.
            get => _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_1_Text", TextResourceManager));
        }
        /// <summary/>
        public System.Collections.Generic.IEnumerable<Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>> All
        {
            get
            {
                // Members are yielded in declaration order, 0 then 1, and reading them creates and
                // caches both. The raw-to-item lookup runs FirstOrDefault over this sequence, so
                // if both items had the same Value, item 0 would always be chosen.
                yield return Gdc_01536_36_0_Text;
                yield return Gdc_01536_36_1_Text;
            }
        }
    }
    /// <summary/>
    public class Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        /// <summary>
        /// Forwards all inputs to ComboTypedArgument. This class adds only the explicit interface
        /// view that presents items as IStandardComboMember&lt;T&gt;.
        /// </summary>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>> allValues) :base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        /// <summary/>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // The incoming member is cast through object to the concrete item type. A null passes
            // through, but a member of any other IStandardComboMember<T> class throws
            // InvalidCastException.
            set => base.ValueAsCombo = (Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T>)(object)value;
        }
        /// <summary/>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields base.AllValues lazily, so each enumeration walks the base sequence
                // again.
                foreach (var e in base.AllValues)
                {
                    yield return e;
                }
            }
        }
    }
    /// <summary>
    /// Tipo de elemento: Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item
    /// </summary>
    public class Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Handed to EnumFieldConverter together with id and a field key, so each field is read
        /// through it at most once.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter = null;
        private string id = null;
        private TextResources.ITextResourceManager textResourceManager = null;
        /// <summary/>
        private string _Name = null;
        private bool _Name_isParsed = false;
        /// <summary/>
        private string _Help = null;
        private bool _Help_isParsed = false;
        /// <summary/>
        private int _Value = 0;
        private bool _Value_isParsed = false;
        /// <summary/>
        private string _Image = null;
        private bool _Image_isParsed = false;
        /// <summary/>
        private string _ExtraInformation = null;
        private bool _ExtraInformation_isParsed = false;
        /// <summary>
        /// Only stores the three inputs. No field is looked up until its property is first read.
        /// </summary>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) 
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        public string Name
        {
            get
            {
                // The flag is set before the conversion, so the lookup runs at most once per item.
                // If Convert throws, the flag stays true and later reads return null without
                // retrying.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // The field is converted as int. If the conversion threw, later reads return
                    // the initial 0.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    // Image is read like the other fields but is missing from the
                    // IStandardComboMember<T> view, so only callers holding the concrete item type
                    // can see it.
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary/>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
        /// <summary/>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
        /// <summary/>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
        /// <summary/>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}

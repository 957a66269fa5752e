/*
 * Describes one entry of a length-unit selection list as a lazily read record. Each public
 * property fetches its field from the shared values getter, using this item's id and a fixed field
 * name, then keeps the result. The explicit IStandardComboMember members convert those cached raw
 * values into the types the combo framework expects, so the first read through either view
 * triggers the lookup and later reads reuse it.
 */
namespace GALRADEX.ER1_0_0
{
    public class Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Getter supplied by the owning enum object; every field lookup goes through it with the
        /// id below.
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Key naming this entry, passed with a field name such as "Name" or "Value" to each
        /// lookup.
        /// </summary>
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        private string _Name;
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                // The flag is set before the conversion runs, so if Convert throws, later reads
                // skip the lookup and return the field's default, which is null here or 0 for
                // Value.
                if (!(_Name_isParsed))
                { 
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed;
        public string Help
        {
            get
            {
                if (!(_Help_isParsed))
                { 
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        /// <summary>
        /// Raw integer stored for the entry; the interface member below turns it into T on every
        /// read, so only this int is cached.
        /// </summary>
        private int _Value;
        private bool _Value_isParsed;
        public int Value
        {
            get
            {
                if (!(_Value_isParsed))
                { 
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed;
        public string Image
        {
            get
            {
                if (!(_Image_isParsed))
                { 
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public string ExtraInformation
        {
            get
            {
                if (!(_ExtraInformation_isParsed))
                { 
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Only the raw values are cached; each ConvertFrom here runs again on every access through
        /// the interface.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}

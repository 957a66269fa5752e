/*
 * Describes one entry of the conversion-table unit list with the same lazy scheme as the
 * length-unit item. On first read, each property asks the values getter for one named field of
 * this entry's id and caches it behind a flag. The explicit IStandardComboMember members expose
 * those cached values converted to T, ITextResource or string, redoing the conversion on each
 * access while the underlying lookup happens only once.
 */
namespace GALRADEX.ER1_0_0
{
    public class Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Shared lookup delegate from the creator; all five properties read their field through it
        /// using id.
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                // The flag flips before Convert is called, so a failed conversion is not retried
                // and the property keeps returning null.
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
        private int _Value;
        private bool _Value_isParsed;
        public int Value
        {
            get
            {
                if (!(_Value_isParsed))
                { 
                    _Value_isParsed = true;
                    // Value is read as int here; a caller wanting the combo's T goes through the
                    // explicit interface member, which converts this int each time.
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
                    // Image and ExtraInformation follow the same fetch-once rule; a repeated read
                    // returns the cached string even if the underlying data has changed.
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

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
        /// <summary>
        /// Name and Help are stored as plain strings and only become ITextResource through
        /// ConvertFrom at this interface boundary.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}

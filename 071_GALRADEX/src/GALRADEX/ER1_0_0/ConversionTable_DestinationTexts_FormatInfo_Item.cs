/*
 * Represents one option of the destination text list and reads its name, help, value, image and
 * extra information on demand through the values getter, keyed by its id and a field name. Each
 * field is converted once and cached. The explicit interface members convert those cached raw
 * values to the types the standard combo member interface expects.
 */
#region Code created by MOC. Do not change it manually.
namespace GALRADEX.ER1_0_0
{
    using global::HMI.Core.ContractGeneration;
    using global::TextResources;

    #pragma warning disable 1591 

    public partial class ConversionTable_DestinationTexts_FormatInfo_Item<T> : IStandardComboMember<T>
    { 

        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        public ConversionTable_DestinationTexts_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter,string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    
        /// <summary>
        /// A separate flag marks the field as read, so a null result is cached too rather than
        /// fetched again. The flag is set before the conversion runs, so a conversion that throws
        /// is not retried and later reads return null.
        /// </summary>
        public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        string _Name;
        bool _Name_isParsed;
            
        public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        string _Help;
        bool _Help_isParsed;
            
        /// <summary>
        /// This is the int that the combo conversions compare raw values against and convert back
        /// to T. If the conversion throws, it is not retried and later reads return 0.
        /// </summary>
        public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        int _Value;
        bool _Value_isParsed;
            
        public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        string _Image;
        bool _Image_isParsed;
            
        public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;

        /// <summary>
        /// Converts the cached int to T on every read; the converted result itself is not cached.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); }
        }

        /// <summary>
        /// Name and Help turn the stored string into a text resource on each read.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {
            get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); }
        }

        string IStandardComboMember<T>.Image
        {
		    get { return EnumFieldConverter<string>.ConvertFrom<string>(Image); }
        }

        string IStandardComboMember<T>.ExtraInformation
        {
		    get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
        }
               
    }
    #pragma warning restore 1591 
}
#pragma warning restore 1591
#endregion

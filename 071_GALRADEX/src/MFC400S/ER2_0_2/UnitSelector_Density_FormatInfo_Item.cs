/*
 * Represents one entry of a unit format enumeration, named by its id. Its Name, Help, Value, Image
 * and ExtraInformation fields are read on demand by passing the values getter, the id and the
 * field name to EnumFieldConverter. Each field is converted once and then cached. The explicit
 * IStandardComboMember members convert those cached values into T and ITextResource for combo use.
 */
using Components.Contract;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Enum item implementation
    /// </summary>
    public class UnitSelector_Density_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Supplies the raw values. Every field lookup passes it along with the id and the literal
        /// field name.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        public UnitSelector_Density_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        /// <summary>
        /// The separate parsed flag lets a null or zero result stay cached. Because it is set
        /// before the conversion, the converter is called at most once per field.
        /// </summary>
        bool _Name_isParsed;
        public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        string _Help;
        bool _Help_isParsed;
        public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        int _Value;
        bool _Value_isParsed;
        public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        string _Image;
        bool _Image_isParsed;
        public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }

        /// <summary>
        /// Converts the cached int into T on each read. Only the inner int lookup is cached.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        /// <summary>
        /// The cached Name and Help strings are converted to ITextResource on each access.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }
}

/*
 * Holds one entry of a combo-style value list and reads its Name, Help, Value, Image and
 * ExtraInformation fields only when asked. Each field is fetched once through
 * EnumFieldConverter<X>.Convert, using the stored getter, this entry's id and the field's key
 * string, and the result is cached behind a per-field flag. The explicit IStandardComboMember<T>
 * members reuse those cached reads and convert them: the int Value to T, the Name and Help strings
 * to ITextResource, and ExtraInformation from string to string. The constructor reads nothing, so
 * a field that is never requested is never converted.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Item for BaseDTMType FormatInfo. Contains the properties of the items.
    /// </summary>
    public class BaseDTMType_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Data source handed to every Convert call; together with id and a field key such as
        /// "Name" it selects the stored value that is read.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        private string _Name;
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                // The flag is set before Convert runs, so if Convert throws, the flag stays true
                // and every later read returns the default null without trying again.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                // As with the string fields, a Convert that throws leaves _Value at 0 for all
                // later reads, and that 0 looks the same as a stored 0.
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Only stores its arguments, so no data is touched until a property is first read.
        /// </summary>
        public BaseDTMType_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Reads the cached int Value and passes it to ConvertFrom&lt;int&gt; on each call; only
        /// the int is cached, not the converted T.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// Name and Help are converted from their cached strings to ITextResource again on every
        /// access, so each read may yield a new ITextResource.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}

/*
 * Represents one entry of this value list and reads its five fields (Name, Help, Value, Image and
 * ExtraInformation) on demand from the getter and id it was given. Each property calls
 * EnumFieldConverter<X>.Convert with its own key string on first use and keeps the result behind a
 * flag, so repeated reads cost nothing. The explicit IStandardComboMember<T> members build on
 * those cached values, converting the int Value to T and the Name and Help strings to
 * ITextResource on each call.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Item for Gdc_42098_32_Hardware_C FormatInfo. Contains the properties of the items.
    /// </summary>
    public class Gdc_42098_32_Hardware_C_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Passed together with id to every field read; the id plus a key such as "Help" pick the
        /// value that Convert returns.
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
                // Because the flag is raised before Convert runs, an exception from Convert leaves
                // the flag true, and later reads return null instead of retrying.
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
                // The same ordering applies here: if Convert throws once, Value returns 0 from
                // then on, which a caller cannot tell apart from a stored 0.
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
        /// Stores the arguments only; the first data access happens on the first property read.
        /// </summary>
        public Gdc_42098_32_Hardware_C_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Converts the cached int on every access through ConvertFrom&lt;int&gt;; for example, a
        /// stored Value of 3 is re-converted to T each time, and the T result is not kept.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// The ITextResource is produced afresh from the cached Name string on each read, so each
        /// read may yield a different instance.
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

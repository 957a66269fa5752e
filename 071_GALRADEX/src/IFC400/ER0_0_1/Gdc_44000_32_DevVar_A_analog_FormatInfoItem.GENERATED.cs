/*
 * Models one entry of the DevVar_A_analog value list and fetches its fields (Name, Help, Value,
 * Image and ExtraInformation) only when first read. Every property passes the stored getter, the
 * entry id and its own key string to EnumFieldConverter<X>.Convert, then caches the result behind
 * a flag. The explicit IStandardComboMember<T> members read those cached values and convert them
 * on each call: Value from int to T, Name and Help from string to ITextResource, and
 * ExtraInformation from string to string.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Item for Gdc_44000_32_DevVar_A_analog FormatInfo. Contains the properties of the items.
    /// </summary>
    public class Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Used only as the first argument of each Convert call, paired with id and the field's
        /// key.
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
                // Setting the flag ahead of Convert means that a throwing Convert marks the field
                // as read anyway, and every later read returns the default null.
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
                // After a failed first Convert, Value keeps returning 0, the same value a real
                // stored 0 gives.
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
        /// Only records its arguments; no Convert call happens until a property is read.
        /// </summary>
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Runs the cached int through ConvertFrom&lt;int&gt; on every access; only the int is
        /// cached, so each read converts again to T.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// Builds an ITextResource from the cached Name string on every access.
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

/*
 * Models a single entry of the conversion-table-enable list as a lazily read record. Each named
 * field is fetched once, by this entry's id, through the getter supplied by the owning list, and
 * the result is kept. The interface members expose those stored values converted on the fly: Value
 * becomes T, and Name and Help become text resources.
 */
namespace GALRADEX.ER1_0_0
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using HMI.Core.ContractGeneration;
    using HMIContracts;
    using HMI.Core;
    using TextResources;
    using System;
    public class Par_50651_ConversionTableEnable_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Shared lookup delegate given by the owner, passed unchanged to EnumFieldConverter for
        /// each of the five fields.
        /// </summary>
        private HMI.Core.ContractGeneration
            .EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Key of this entry, for example "eItem_ON_Text" when the owning list creates it; it is
        /// sent with every field name.
        /// </summary>
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// This flag tracks whether a read has happened, independently of the value, so a fetched
        /// null counts as loaded.
        /// </summary>
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert is called; if that call throws, the field
                    // stays at its default and later reads do not retry.
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return (this._Name);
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
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return (this._Help);
            }
        }
        private int _Value;
        private bool _Value_isParsed;
        /// <summary>
        /// Because loading is tracked by the flag and not by the value, a fetched 0 is cached like
        /// any other number.
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return (this._Value);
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
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return (this._Image);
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
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return (this._ExtraInformation);
            }
        }
        /// <summary>
        /// The constructor does no lookups, so creating an entry that is never displayed never
        /// touches the getter.
        /// </summary>
        public Par_50651_ConversionTableEnable_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// Each read converts the cached int to T again; only the fetch is cached, not the
        /// conversion.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        /// <summary>
        /// Wraps the cached string as a text resource on each read, and Help below does the same
        /// with its own string.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
            }
        }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image);
            }
        }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}

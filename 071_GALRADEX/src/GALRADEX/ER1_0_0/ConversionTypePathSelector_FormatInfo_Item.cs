/*
 * Describes one selectable member of an enum-like combo list, reading its Name, Help, Value, Image
 * and ExtraInformation fields through a values getter using the member's id. Each field is fetched
 * and converted at most once and then cached. A separate flag per field means a null or zero
 * result is cached too. The explicit IStandardComboMember<T> members wrap these raw fields for the
 * combo: Value is converted to T, Name and Help are converted to text resources, and Image and
 * ExtraInformation are passed through ConvertFrom.
 */
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace GALRADEX.ER1_0_0
{
    public class ConversionTypePathSelector_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Source of the raw field data; every lazy property calls it with id and a field name.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private System.String id;
        private TextResources.ITextResourceManager textResourceManager;
        private System.String _Name;
        /// <summary>
        /// Records whether _Name has been read, so a null result is not fetched again.
        /// </summary>
        private System.Boolean _Name_isParsed;
        private System.String _Help;
        private System.Boolean _Help_isParsed;
        private System.Int32 _Value;
        private System.Boolean _Value_isParsed;
        private System.String _Image;
        private System.Boolean _Image_isParsed;
        private System.String _ExtraInformation;
        private System.Boolean _ExtraInformation_isParsed;
        public ConversionTypePathSelector_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, System.String id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        public System.String Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the conversion, so if Convert throws, later reads
                    // return null instead of retrying.
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        public System.String Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        public System.Int32 Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Value is converted to Int32 here; an int cannot signal "not loaded" by
                    // itself, so a separate flag is used.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<System.Int32>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        public System.String Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        public System.String ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Exposes the cached Int32 Value as T for the combo, converting on every read; only the
        /// raw field is cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Name is turned into an ITextResource on each read, so the combo sees a text
                // resource rather than the raw string.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }
        System.String HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                // Converts on each read, with String as both the source and the target type.
                return HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.ConvertFrom(this.Image);
            }
        }
        System.String HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.ConvertFrom(this.ExtraInformation);
            }
        }
    }
}

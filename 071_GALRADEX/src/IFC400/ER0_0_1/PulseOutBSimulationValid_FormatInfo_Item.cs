/*
 * Holds one enumeration entry whose Name, Help, Value, Image and ExtraInformation are fetched
 * through an EnumFieldConverter.ValuesGetter under a fixed id. Each property converts its field on
 * first read and stores the result with a parsed flag, so the getter is queried at most once per
 * field. The explicit IStandardComboMember<T> members wrap those stored values, converting Value
 * to T and Name and Help to ITextResource on every call.
 */
namespace IFC400.ER0_0_1
{
    using System;
    using System.Text;
    using HMI.Core.ContractGeneration;
    using HMI.Core;
    using TextResources;
    using Components.Contract;
    public class PulseOutBSimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        /// <summary>
        /// The creator supplies dataGetter and id; every Convert call below pairs id with one field
        /// name.
        /// </summary>
        public PulseOutBSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        string _Name;
        bool _Name_isParsed;
        public string Name
        {
            get
            {
                // The flag marks the field as read before Convert runs: a null result stays
                // cached, and if Convert throws, later reads return null without retrying.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        string _Help;
        bool _Help_isParsed;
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
        int _Value;
        bool _Value_isParsed;
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // If this first conversion throws, later reads return 0 because the flag is
                    // already set.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        string _Image;
        bool _Image_isParsed;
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
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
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
        T IStandardComboMember<T>.Value
        {
            get
            {
                // Not cached: the stored int is converted to T on each access.
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        TextResources.ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                // Name is converted from its stored string to an ITextResource each time the
                // interface member is read.
                return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }
        TextResources.ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
}

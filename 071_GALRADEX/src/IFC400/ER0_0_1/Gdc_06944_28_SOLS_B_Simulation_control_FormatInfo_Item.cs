/*
 * Represents one enumeration entry whose Name, Help, Value, Image and ExtraInformation are read
 * lazily through the shared ValuesGetter. Each public property calls EnumFieldConverter.Convert
 * with the entry id and a field name on first read and caches the result behind a parsed flag. The
 * explicit IStandardComboMember<T> members convert those cached values again on each call into the
 * types the combo interface expects.
 */
namespace IFC400.ER0_0_1
{
    using System;
    using System.Text;
    using HMI.Core.ContractGeneration;
    using HMI.Core;
    using TextResources;
    using Components.Contract;
    public class Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        /// <summary>
        /// The owning container supplies dataGetter and id; id is passed with a field name to every
        /// Convert call below.
        /// </summary>
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // A flag, not a null check, marks the field as read, so a null result is cached
                // too. The flag is set before Convert runs, so if Convert throws, later reads
                // return null without calling it again.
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
                    // Same pattern for the int field: if the first Convert throws, later reads
                    // return 0.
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
                // Recomputed on every call. The cached int Value is converted to T, which is int
                // where StatusOutBSimulation_ES builds these items.
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        TextResources.ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                // Converts the cached Name string to an ITextResource on each read; nothing is
                // cached at this level.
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

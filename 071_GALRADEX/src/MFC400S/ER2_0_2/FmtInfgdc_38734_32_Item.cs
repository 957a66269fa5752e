/*
 * Holds the entry type only, with no container or typed argument alongside it. An instance keeps a
 * values getter and an id, and the first time each field property is read it fetches that field
 * through EnumFieldConverter and caches it. The explicit IStandardComboMember<T> members then
 * convert those cached values to T, ITextResource or string on every call.
 */
using System;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_38734_32_Item<T>
        : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// The parsed flags guard each field separately, so reading Name never triggers the fetch
        /// of Help or Value.
        /// </summary>
        private bool _Name_isParsed = false;
        private string _Help;
        private bool _Help_isParsed = false;
        private int _Value;
        private bool _Value_isParsed = false;
        private string _Image;
        private bool _Image_isParsed = false;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;

        public FmtInfgdc_38734_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Because the flag is set first, a Convert that throws leaves the field at its default
        /// (null, or 0 for Value), and that default is returned from then on.
        /// </summary>
        public string Name { get { if (!this._Name_isParsed) { this._Name_isParsed = true; this._Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name"); } return this._Name; } }
        public string Help { get { if (!this._Help_isParsed) { this._Help_isParsed = true; this._Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help"); } return this._Help; } }
        public int Value { get { if (!this._Value_isParsed) { this._Value_isParsed = true; this._Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value"); } return this._Value; } }
        public string Image { get { if (!this._Image_isParsed) { this._Image_isParsed = true; this._Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image"); } return this._Image; } }
        public string ExtraInformation { get { if (!this._ExtraInformation_isParsed) { this._ExtraInformation_isParsed = true; this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation"); } return this._ExtraInformation; } }

        /// <summary>
        /// All four interface members reuse the public properties. The first interface read of a
        /// field therefore also fills its cache, and later conversions start from the cached value.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}

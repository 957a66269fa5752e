/*
 * Represents one entry of the simulation-enabled list. Its fields are fetched from a ValuesGetter
 * by the entry id plus a field name, and each is cached after the first fetch. The public
 * properties return the raw strings and int, while the explicit IStandardComboMember members
 * convert them on each read into T and ITextResource for combo display.
 */
namespace MFC400S.ER2_0_2 {
    using Components.Contract;
    using TextResources;
    using static HMI.Core.ContractGeneration.EnumFieldConverter;
    using HMI.Core.ContractGeneration;
    public class VolumeFlowSimfmtInfEnabled_Item<T> : IStandardComboMember<T> {
        private ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each _isParsed flag records that its field has been fetched, so a fetched null or zero
        /// stays cached instead of causing another lookup.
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
        public VolumeFlowSimfmtInfEnabled_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        public string Name {
            get {
                if (!_Name_isParsed) {
                    // Setting the flag before the fetch means the converter is called at most once
                    // for this field per instance.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The raw Value stays an int. The struct's conversion lambdas read this int
                    // directly and compare it with the raw argument value.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        T IStandardComboMember<T>.Value { get {
                // The int is converted to T on every read; only the underlying fetch is cached.
                return EnumFieldConverter<T>.ConvertFrom(Value);
            } }
        ITextResource IStandardComboMember<T>.Name { get {
                // Name is returned as an ITextResource built from the cached string, not as the
                // string itself.
                return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            } }
        ITextResource IStandardComboMember<T>.Help { get {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            } }
        string IStandardComboMember<T>.ExtraInformation { get {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            } }
    }
}

namespace IFC400.ER0_0_1 {
    using System;
    using HMI.CI.Contract;
    using Components = Components.Contract;
    using DeviceInfo.PlugIn.Contract;
    using NE107.Plugin.Contract;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using EnumFieldConverter = HMI.Core.ContractGeneration.EnumFieldConverter;
    
    /// <summary>Component contract enum container <c>IFC400.ER0_0_1.Gdc_05665_28_FO_A_Simulation_Control_FormatInfo`1Item</c></summary>
    public class Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> : Components.IStandardComboMember<T> {
        /// <summary>
        /// Source of the raw field data for this item. Every property below looks up its own field
        /// through it, keyed by id.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Key of this item within the enum container. It is passed unchanged to every field
        /// lookup.
        /// </summary>
        string id;
        ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each field has a flag that records whether its lookup has already been done. The flag is
        /// needed because null or zero can be legitimate results, so the value itself cannot mark
        /// "not yet loaded".
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>text resource containing description of enum field in current language. Stores result to member field <c>_Name</c> of type <c>string</c> (reusable)</summary>
        public string Name {
            get {
                if (!_Name_isParsed) {
                    // The flag is set before the lookup, so the lookup runs at most once per item.
                    // If it throws, later reads return the field's default instead of retrying.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        /// <summary>help test resource describing the current enu value. Stores result to member field <c>_Help</c> of type <c>string</c> (reusable)</summary>
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        /// <summary>Represents the valying value of an element of combo type. Stores result to member field <c>_Value</c> of type <c>int</c> (reusable)</summary>
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The raw value read here is what the combo lookup compares against argument
                    // values, so two items with equal Values cannot be told apart.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        /// <summary>Represents the valying picture of an element of combo type. Stores result to member field <c>_Image</c> of type <c>string</c> (reusable)</summary>
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        /// <summary>Represents the valying extra information of an element of combo type. Stores result to member field <c>_ExtraInformation</c> of type <c>string</c> (reusable)</summary>
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Interface view of the value: the int read above is converted to the caller's type T.
        /// </summary>
        T Components.IStandardComboMember<T>.Value {
            get {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        /// <summary>
        /// Interface view of the name: the cached string is wrapped as a text resource.
        /// </summary>
        ITextResource Components.IStandardComboMember<T>.Name {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }
        ITextResource Components.IStandardComboMember<T>.Help {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }
        /// <summary>
        /// Interface view of the extra information: it passes through the same converter from
        /// string to string.
        /// </summary>
        string Components.IStandardComboMember<T>.ExtraInformation {
            get {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}

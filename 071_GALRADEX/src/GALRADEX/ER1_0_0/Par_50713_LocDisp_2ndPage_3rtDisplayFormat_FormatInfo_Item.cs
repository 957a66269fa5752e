/*
 * Represents one combo entry whose fields are read on demand from a ValuesGetter, keyed by the
 * item's id plus a field name. Each of the five fields has its own cached value and parsed flag,
 * so a field is converted at most once and only when it is first read. The explicit
 * IStandardComboMember<T> members turn those cached raw values into the types the interface asks
 * for, and they do so on every read.
 */
#nullable enable

using System;
using System.Text;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0 {

    public class Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> {

        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        private string id;

        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Only stores its arguments; nothing is looked up until a property is read.
        /// </summary>
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;

            this.id = id;

            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// The flag is set before the Convert call, so a null result is still cached. If Convert
        /// throws, later reads return null instead of retrying. Help, Value, Image and
        /// ExtraInformation use the same ordering; for Value the fallback is 0.
        /// </summary>
        public string Name {
            get {
                if (!_Name_isParsed) {
                    _Name_isParsed = true;

                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }

                return _Name;
            }
        }

        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;

                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }

                return _Help;
            }
        }

        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;

                    // This property is read as an int whatever T is; the T-typed value is reached
                    // only through the explicit interface member below.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }

                return _Value;
            }
        }

        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;

                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }

                return _Image;
            }
        }

        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;

                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }

                return _ExtraInformation;
            }
        }

        /// <summary>
        /// These explicit members are not cached. Each read calls ConvertFrom again on the cached
        /// raw value, so Name and Help go from string to ITextResource, and Value goes from int to
        /// T, on every access.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image); }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }

        private string _Name;

        private bool _Name_isParsed;

        private string _Help;

        private bool _Help_isParsed;

        private int _Value;

        private bool _Value_isParsed;

        private string _Image;

        private bool _Image_isParsed;

        private string _ExtraInformation;

        private bool _ExtraInformation_isParsed;
    }

}

#nullable restore

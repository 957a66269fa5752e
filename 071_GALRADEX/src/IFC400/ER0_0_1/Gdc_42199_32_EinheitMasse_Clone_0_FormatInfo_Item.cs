/*
 * Represents one entry of a generated enum list and reads its fields on demand. Each property
 * looks up its field through EnumFieldConverter, passing the stored getter, the item's id and a
 * fixed field name. It then caches the result behind a matching flag. The explicit
 * IStandardComboMember members turn the cached raw values into the types the combo contract
 * expects: the int Value into T, and the Name and Help strings into ITextResource.
 */
namespace IFC400.ER0_0_1 {
    using System;
    using HMI.Core;
    using Components.Contract;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T> {

        /// <summary>
        /// Together with id and a field name, this getter forms the input to every lookup below.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        string _Name;
        /// <summary>
        /// Each _isParsed flag records that its field was fetched, so a null or zero result is
        /// still cached and is not fetched again.
        /// </summary>
        bool _Name_isParsed;

        string _Help;
        bool _Help_isParsed;

        int _Value;
        bool _Value_isParsed;

        string _Image;
        bool _Image_isParsed;

        string _ExtraInformation;
        bool _ExtraInformation_isParsed;

        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name {
            get {
                // The flag is set before the conversion runs, so the lookup runs at most once per
                // item. If it throws, later reads return null without retrying.
                if (!this._Name_isParsed) {
                    this._Name_isParsed = true;
                    this._Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }
        public string Help {
            get {
                if (!this._Help_isParsed) {
                    this._Help_isParsed = true;
                    this._Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }
                return this._Help;
            }
        }
        public int Value {
            get {
                if (!this._Value_isParsed) {
                    this._Value_isParsed = true;
                    this._Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }
        public string Image {
            get {
                if (!this._Image_isParsed) {
                    this._Image_isParsed = true;
                    this._Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }
                return this._Image;
            }
        }
        public string ExtraInformation {
            get {
                if (!this._ExtraInformation_isParsed) {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }

        #region IStandardComboMember<T> Members

        /// <summary>
        /// Converted from the cached int Value on every read. The totaliser contracts use T = int.
        /// </summary>
        T IStandardComboMember<T>.Value {
            get {
                return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }
        /// <summary>
        /// Name and Help are wrapped as ITextResource on every read: the raw string is cached, but
        /// the wrapper is not.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Name);
            }
        }
        ITextResource IStandardComboMember<T>.Help {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Help);
            }
        }
        string IStandardComboMember<T>.ExtraInformation {
            get {
                return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
        #endregion
    }
}

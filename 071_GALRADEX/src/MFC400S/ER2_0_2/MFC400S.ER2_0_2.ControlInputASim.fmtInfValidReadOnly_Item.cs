/*
 * Represents one list value whose fields are read on demand through a values getter. The
 * constructor only stores the getter, the identifier and the text resource manager. Each public
 * property calls EnumFieldConverter once with the identifier and a field key, then caches the
 * result and marks it as parsed. The explicit IStandardComboMember<T> members read those cached
 * properties and convert them to the interface types on every call.
 */
namespace MFC400S.ER2_0_2
{
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using Components.Contract;
    using TextResources;

    /// <summary>
    /// Template id: ControlInputASim.fmtInfValidReadOnly
    /// Template name: Independent generated class implementation
    /// Template description: Template that generates independent data classes
    /// </summary>
    public class ControlInputASimReadOnly_Item<T> : IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// This key is passed with every field lookup, for example
        /// "ControlInputASimtp_SimVarReadOnly_0" from the enum class, paired with a field name such
        /// as "Name".
        /// </summary>
        private string id;

        private TextResources.ITextResourceManager textResourceManager;

        /// <summary>Initializes a new instance of the <see cref="ControlInputASimReadOnly_Item<T>"/> class.</summary>
        /// <param name="dataGetter">Function that returns undimensioned integer with optional serialized format information in a XML-document. </param>
        /// <param name="id">List value identifier.</param>
        public ControlInputASimReadOnly_Item
        (
             HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter
            , string id
            , ITextResourceManager textResourceManager
        )
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        /// <summary>
        /// A separate flag, rather than a null check, means a lookup that yields null is cached as
        /// well and is not repeated. The flag is set before the conversion runs, so if Convert
        /// throws, later reads return null without trying again.
        /// </summary>
        bool _Name_isParsed;
        /// <summary>Gets Name.</summary>
        public string Name
        {
            get
            {
                if (!this._Name_isParsed)
                {
                    this._Name_isParsed = true;
                    // For the item built with identifier ControlInputASimtp_SimVarReadOnly_1, the
                    // first read calls Convert(dataGetter, "ControlInputASimtp_SimVarReadOnly_1",
                    // "Name"), and later reads return the stored string.
                    this._Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }

        string _Help;
        bool _Help_isParsed;
        /// <summary>Gets Help.</summary>
        public string Help
        {
            get
            {
                if (!this._Help_isParsed)
                {
                    this._Help_isParsed = true;
                    this._Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }
                return this._Help;
            }
        }

        int _Value;
        /// <summary>
        /// An int has no null state, so without this flag a parsed value of 0 could not be told
        /// apart from a field that has not been read.
        /// </summary>
        bool _Value_isParsed;
        /// <summary>Gets Value.</summary>
        public int Value
        {
            get
            {
                if (!this._Value_isParsed)
                {
                    this._Value_isParsed = true;
                    // If this conversion throws, Value returns 0 from then on, because the flag is
                    // already true.
                    this._Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }

        string _Image;
        bool _Image_isParsed;
        /// <summary>Gets Image.</summary>
        public string Image
        {
            get
            {
                if (!this._Image_isParsed)
                {
                    this._Image_isParsed = true;
                    // Image is cached like the other fields but has no counterpart among the
                    // interface members below.
                    this._Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }
                return this._Image;
            }
        }

        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        /// <summary>Gets ExtraInformation.</summary>
        public string ExtraInformation
        {
            get
            {
                if (!this._ExtraInformation_isParsed)
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }

        // IStandardComboMember<T> Members

        T IStandardComboMember<T>.
        Value
        {
            // Converts the cached int to T on every read; only the int lookup is cached, not the
            // converted result.
            get => EnumFieldConverter<T>.ConvertFrom(this.Value);
        }
        ITextResource IStandardComboMember<T>.
        Name
        {
            // The cached Name string is turned into an ITextResource on each call, and Help below
            // works the same way.
            get => EnumFieldConverter<ITextResource>.ConvertFrom(this.Name);
        }
        ITextResource IStandardComboMember<T>.
        Help
        {
            get => EnumFieldConverter<ITextResource>.ConvertFrom(this.Help);
        }
        string IStandardComboMember<T>.
        ExtraInformation
        {
            // Passes the cached string through ConvertFrom so that it matches the interface's
            // string type.
            get => EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
        }
    }
}

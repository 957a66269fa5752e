/*
 * Represents one enumeration member whose descriptive fields are fetched on demand. Each public
 * property looks up its field once through EnumFieldConverter, passing the stored values getter,
 * the member id and the field name. The result is cached behind a flag so later reads skip the
 * lookup. The explicit IStandardComboMember members reuse these cached properties and convert them
 * to the interface's types with EnumFieldConverter.ConvertFrom.
 */
using System;
using System.Text;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class PulseOutputBSimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Supplies the raw field values; together with id it selects which entry's Name, Help,
        /// Value, Image and ExtraInformation are read.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public PulseOutputBSimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        private string _Name;
        /// <summary>
        /// A separate flag is kept because the cached text may itself be null. Testing _Name alone
        /// would then repeat the lookup on every read.
        /// </summary>
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the lookup, so if Convert throws, later reads return
                    // the default null instead of trying again.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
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
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        private int _Value;
        private bool _Value_isParsed;
        /// <summary>
        /// Read as int whatever T is; the T-typed form comes from the explicit interface member
        /// further down.
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed;
        /// <summary>
        /// Image has no counterpart among the explicit interface members below and is reached only
        /// through this property.
        /// </summary>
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
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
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

        /// <summary>
        /// The int lookup is cached, but the conversion to T runs again on each read through the
        /// interface.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get { return EnumFieldConverter<T>.ConvertFrom(Value); }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            // Turns the cached name text into an ITextResource for the interface. Help below does
            // the same with its own text.
            get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); }
        }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            // ExtraInformation is already a string, yet it still passes through
            // ConvertFrom<string> before being returned.
            get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
        }
    }
}

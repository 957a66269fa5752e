/*
 * Represents one combo option whose display data is fetched lazily. The constructor only stores a
 * values getter, an id and a text resource manager, and nothing is read until a property is
 * accessed. Each public property asks EnumFieldConverter to convert the field named after it for
 * this id. It caches the result and marks it parsed, so each lookup runs at most once per item.
 * The explicit IStandardComboMember<T> members build on those cached values: they turn the int
 * Value into T, and the Name and Help strings into ITextResource.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_38091_32_Item<T> : IStandardComboMember<T>
    {
        public FmtInfgdc_38091_32_Item(
            EnumFieldConverter.ValuesGetter dataGetter,
            string id,
            ITextResourceManager textResourceManager
    )
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// The getter and id together address this item's data, and every property lookup passes
        /// both plus a field name such as "Name" or "Value".
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Each value has its own parsed flag instead of a null check, so a converted null or zero
        /// still counts as cached and is not fetched again.
        /// </summary>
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

        public string Name
        {
            get 
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the conversion runs. If Convert throws, _Name keeps
                    // its default of null, and later reads return that null without retrying.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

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

        public int Value 
        {
            get 
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Value uses the int converter, so before any successful conversion, or after
                    // a throwing one, the cached value is 0.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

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
        /// Unlike the public properties, these explicit members cache nothing. Each read converts
        /// again, though always from the already cached int or string.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);

        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

}

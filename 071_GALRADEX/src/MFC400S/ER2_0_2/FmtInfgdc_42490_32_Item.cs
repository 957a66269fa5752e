/*
 * Represents one combo option whose display data is read only when first needed. The constructor
 * stores the values getter, id and text resource manager and does no lookups. Each public property
 * converts the field of the same name for this id through EnumFieldConverter once, caches it and
 * sets a parsed flag. The explicit IStandardComboMember<T> members reuse those cached values,
 * converting the int Value to T and the Name and Help strings to ITextResource on each read.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_42490_32_Item<T> : IStandardComboMember<T>
    {
        public FmtInfgdc_42490_32_Item(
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
        /// Each property lookup combines the getter and id with a field name, so these two fields
        /// select the data this item shows.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Each value has its own parsed flag, so a converted null or 0 still counts as loaded and
        /// is not requested again.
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
                    // The flag is set before conversion. If Convert throws, _Name remains null,
                    // and later reads return null without retrying.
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
                    // Uses the int converter, so the cached value stays 0 until a conversion
                    // succeeds.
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
        /// These explicit members keep no cache and convert again on every read, starting from the
        /// cached int or string.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);

        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

}

/*
 * Reads one enum entry, picked by id, through the supplied values getter, and shows its Name,
 * Help, Value, Image and ExtraInformation two ways: as plain public properties, and through the
 * explicit IStandardComboMember<T> members. Each public getter converts its field on the first
 * read and caches the result behind a paired flag. The interface members read those getters and
 * convert the cached raw value to T, ITextResource or string on every call.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    public class FreqOutBSimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Fields

        /// <summary>
        /// Passed, together with id and a field name string, to every EnumFieldConverter call
        /// below, so all five properties read the same entry.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each _isParsed flag records that its field was already converted, so a result of null,
        /// an empty string or 0 is still cached and is not read again.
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

        #endregion

        #region Constructors

        public FreqOutBSimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert runs, so if Convert throws, later reads
                    // return the field's default (null here) instead of retrying.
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
                    // Read as int here; the explicit IStandardComboMember<T>.Value below turns
                    // this cached int into T.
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
       #endregion

        #region IEnumItem<T> Member

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            // Not cached: each read converts again, from the cached int through ConvertFrom<int>,
            // so an entry whose Value reads 3 hands 3 to the converter on every call.
            get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            // Name and Help reach interface callers as ITextResource, converted from the cached
            // strings on each read.
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
        }

        #endregion
    }
}

/*
 * Holds one selectable option whose fields are read by id through a shared values getter and
 * cached per field. Name, Help, Value, Image and ExtraInformation are each fetched on their first
 * read via EnumFieldConverter and kept. The explicit IStandardComboMember<T> members turn those
 * raw strings and the int into ITextResource and T on every access.
 */
using System;

using System.Text;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Generated class for the format info enum "Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo"
    /// </summary>        
    public class Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Only stores its arguments; the first read of each property is what triggers its lookup
        /// for this id.
        /// </summary>
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        
        string _Name;
        /// <summary>
        /// Each field has its own parsed flag, so reading Name does not load Help or Value. The
        /// flag is set before the conversion runs, so a failing conversion is not retried and later
        /// reads return null.
        /// </summary>
        bool _Name_isParsed;
        public string Name { 
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        
        string _Help;
        bool _Help_isParsed;
        public string Help { 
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
        
        int _Value;
        bool _Value_isParsed;
        /// <summary>
        /// For Value the same rule means a failed read leaves 0 for every later call.
        /// </summary>
        public int Value { 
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
        
        string _Image;
        bool _Image_isParsed;
        public string Image { 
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
        
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        public string ExtraInformation { 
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
        /// The int Value is converted to T anew on each access; only the int itself is cached.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }

        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }

        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }

        /// <summary>
        /// ExtraInformation goes through ConvertFrom as a string, like the other interface members,
        /// instead of being returned as the cached field.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }

    }
}

/*
 * Describes one option of a combo selection whose fields are read by id through a shared values
 * getter. Each public property ("Name", "Help", "Value", "Image", "ExtraInformation") reads its
 * own field through EnumFieldConverter on first access and caches it. The explicit
 * IStandardComboMember<T> members then convert those cached raw values into the types the combo
 * interface expects.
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
    /// Generated class for the format info enum "CoilTemperatureSimulationValid_FormatInfo"
    /// </summary>        
    public class CoilTemperatureSimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Only stores the getter, id and text resource manager. Nothing is read here, so any
        /// lookup work or error for this id happens on the first read of a property.
        /// </summary>
        public CoilTemperatureSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        
        string _Name;
        bool _Name_isParsed;
        public string Name { 
            get
            {
                // The flag is set before the conversion runs, so the getter is consulted at most
                // once per instance. If the conversion throws, it is not retried and later reads
                // return null.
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
        /// Converts the cached int Value to T on every access; only the raw int is cached, not the
        /// converted result.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }

        /// <summary>
        /// Name and Help reach the combo interface as ITextResource by converting the cached string
        /// on each access.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }

        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }

        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }

    }
}

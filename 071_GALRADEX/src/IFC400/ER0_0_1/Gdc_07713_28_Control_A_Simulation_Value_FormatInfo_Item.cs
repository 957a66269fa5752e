/*
 * Represents one enumeration member, identified by id, whose Name, Help, Value, Image and
 * ExtraInformation fields are fetched through a ValuesGetter delegate on first access and then
 * kept. The public properties expose the raw typed data. The explicit IStandardComboMember<T>
 * members derive from those the forms a combo argument consumes: Value as T, and Name and Help as
 * text resources.
 */
namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using HMI.Core;
    using System;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T> :  HMI.Core.ContractGeneration.IStandardComboMember <T>
    {
        /// <summary>
        /// Delegate through which EnumFieldConverter looks up the field values stored under this
        /// member's id.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;
        public Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id,
            TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #region custom properties
        String _Name;
        /// <summary>
        /// A separate flag replaces a null check because null or 0 may be a real converted result.
        /// With the flag, each field is converted at most once per instance.
        /// </summary>
        bool _Name_isParsed = false;
        public String Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before conversion, so if Convert throws, later reads return
                    // the default (null, or 0 for Value) without trying again.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<String>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

        String _Help;
        bool _Help_isParsed = false;
        public String Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<String>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }

        Int32 _Value;
        bool _Value_isParsed = false;
        public Int32 Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<Int32>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

        /// <summary>
        /// Image has no counterpart among the interface members implemented below.
        /// </summary>
        String _Image;
        bool _Image_isParsed = false;
        public String Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<String>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }

        String _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        public String ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<String>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        #endregion
        #region IStandardCombo implementation
        /// <summary>
        /// Reads the cached public Value, so the once-only lookup applies, and then converts it to
        /// T on every access.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {

                return EnumFieldConverter<T>.ConvertFrom<Int32>(Value);
            }

        }

        /// <summary>
        /// The raw string is cached, but its conversion to ITextResource runs again on each read;
        /// Help behaves the same way.
        /// </summary>
        TextResources.ITextResource IStandardComboMember<T>.Name
        {
            get
            {

                return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<String>(Name);
            }

        }

        TextResources.ITextResource IStandardComboMember<T>.Help
        {
            get
            {

                return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<String>(Help);
            }

        }

        /// <summary>
        /// Passes the cached string through the converter with the same source and target type.
        /// </summary>
        String IStandardComboMember<T>.ExtraInformation
        {
            get
            {

                return EnumFieldConverter<String>.ConvertFrom<String>(ExtraInformation);
            }

        }

        #endregion
    }
}

/*
 * Models one enumeration member, looked up by id, whose Name, Help, Value, Image and
 * ExtraInformation fields are pulled through a ValuesGetter delegate the first time each is read
 * and then retained. The public properties give the raw typed data. The explicit
 * IStandardComboMember<T> members convert it for combo use, turning Value into T and Name and Help
 * into text resources.
 */
namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using HMI.Core;
    using System;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class ControlInputASimulationValid_FormatInfo_Item<T> :  HMI.Core.ContractGeneration.IStandardComboMember <T>
    {
        /// <summary>
        /// Delegate that EnumFieldConverter calls to fetch the fields recorded under this member's
        /// id.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;
        public ControlInputASimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id,
            TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #region custom properties
        String _Name;
        /// <summary>
        /// A flag is used instead of testing the field, because a converted result can itself be
        /// null or 0. With the flag, each field is fetched at most once per instance.
        /// </summary>
        bool _Name_isParsed = false;
        public String Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert runs, so an exception there leaves the
                    // default value (null, or 0 for Value) cached, and no later read retries.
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
        /// No interface member implemented below reads Image.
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
        /// Goes through the cached public Value, then converts it to T anew on every access.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {

                return EnumFieldConverter<T>.ConvertFrom<Int32>(Value);
            }

        }

        /// <summary>
        /// Only the raw string is cached; converting it to ITextResource happens on every read, and
        /// Help works the same way.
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
        /// Runs the cached string through the converter with the same source and target type.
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

using System;
using System.Text;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using TextResources;
namespace GALRADEX
{
    namespace ER1_0_0
    {
        /// <summary>
        /// Combo list entry whose fields are read lazily from the parsed enum data through the
        /// delegate and the resource id, and then exposed typed through the explicit interface
        /// members below.
        /// </summary>
        public class BaseDTMType_FormatInfo_Item<T> : IStandardComboMember<T>

        {
            /// <summary>
            /// Delegate to get the parsed data of this enum value.
            /// </summary>
            EnumFieldConverter.ValuesGetter dataGetter;

            /// <summary>
            /// The resource id of this enum value.
            /// </summary>
            string id;

            /// <summary>
            /// The text resource manager containing all text resources for this enum value.
            /// </summary>
            TextResources.ITextResourceManager textResourceManager;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="dataGetter">Delegate to get the parsed data of this enum value</param>
            /// <param name="id">The resource id of this value</param>
            /// <param name="textResourceManager">The text resource manager containing all text resources.</param>
            public BaseDTMType_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
            {
                this.dataGetter = dataGetter;
                this.id = id;
                this.textResourceManager = textResourceManager;

            }


            /// <summary>
            /// The name of this value.
            /// </summary>
            public string Name
            {
                get
                {
                    // The flag is set before the conversion runs, so even a null or default result
                    // is cached and the converter is called at most once per field.
                    if (!_Name_isParsed)
                    {
                        _Name_isParsed = true;
                        _Name = EnumFieldConverter<string>.Convert(this.dataGetter, id, "Name");
                    }
                    return _Name;
                }
            }
            string _Name;
            bool _Name_isParsed = false;




            /// <summary>
            /// The help of this value.
            /// </summary>
            public string Help
            {
                get
                {
                    if (!_Help_isParsed)
                    {
                        _Help_isParsed = true;
                        _Help = EnumFieldConverter<string>.Convert(this.dataGetter, id, "Help");
                    }
                    return _Help;
                }
            }
            string _Help;
            bool _Help_isParsed = false;




            /// <summary>
            /// The int value of this value.
            /// </summary>
            public int Value
            {
                get
                {
                    if (!_Value_isParsed)
                    {
                        _Value_isParsed = true;
                        // Value is parsed as int here; the explicit interface member converts it
                        // on to T on each access.
                        _Value = EnumFieldConverter<int>.Convert(this.dataGetter, id, "Value");
                    }
                    return _Value;
                }
            }
            int _Value;
            bool _Value_isParsed = false;




            /// <summary>
            /// The image of this value.
            /// </summary>
            public string Image
            {
                get
                {
                    if (!_Image_isParsed)
                    {
                        _Image_isParsed = true;
                        _Image = EnumFieldConverter<string>.Convert(this.dataGetter, id, "Image");
                    }
                    return _Image;
                }
            }
            string _Image;
            bool _Image_isParsed = false;




            /// <summary>
            /// The extra information of this value.
            /// </summary>
            public string ExtraInformation
            {
                get
                {
                    if (!_ExtraInformation_isParsed)
                    {
                        _ExtraInformation_isParsed = true;
                        _ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, id, "ExtraInformation");
                    }
                    return _ExtraInformation;
                }
            }
            string _ExtraInformation;
            bool _ExtraInformation_isParsed = false;

            /// <summary>
            /// Unlike the cached properties above, these explicit members convert again on every
            /// call; only the raw field lookup is cached.
            /// </summary>
            T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(this.Value); } }

            /// <summary>
            /// Name and Help are turned from the parsed string into a text resource for the combo,
            /// so callers of the interface never see the raw id string.
            /// </summary>
            TextResources.ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name); } }

            TextResources.ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help); } }

            string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom<string>(this.Image); } }

            string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation); } }
        }


    }
}

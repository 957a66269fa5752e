/*
 * One selectable entry of the units conversion text. Its fields are read on demand through the
 * value getter, using the item's id and a field name such as "Value". Each field is fetched at
 * most once and then cached. Explicit IStandardComboMember<T> members convert the cached raw
 * values into the interface's types each time they are read.
 */
#pragma warning disable

namespace GALRADEX.ER1_0_0
{
    using System;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    /// <summary>
    /// The combo argument's lookup matches on the Int32 Value. Name, Help, Image and
    /// ExtraInformation are only read when something asks for them.
    /// </summary>
    public class QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T> : IStandardComboMember<T>
    {

        EnumFieldConverter.ValuesGetter dataGetter;
        String id;
        ITextResourceManager textResourceManager;

        /// <summary>
        /// Only stores its collaborators. No field is fetched until a property is read.
        /// </summary>
        public QuickSetup_ConversionTypeUnitsText_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, String id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        private String _Name;
        /// <summary>
        /// A separate flag is used instead of a null check, so a null Name is also cached and not
        /// fetched again.
        /// </summary>
        private Boolean _Name_isParsed;
        public String Name
        {
            get
            {
                if (this._Name_isParsed)
                {
                    return this._Name;
                }
                this._Name_isParsed = true;
                // Reads the "Name" field for this id as a String through the shared getter and
                // stores the result for later reads.
                return this._Name = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Name");
            }
        }
        private String _Help;
        private Boolean _Help_isParsed;
        public String Help
        {
            get
            {
                if (this._Help_isParsed)
                {
                    return this._Help;
                }
                this._Help_isParsed = true;
                return this._Help = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Help");
            }
        }
        private Int32 _Value;
        /// <summary>
        /// An Int32 cannot be null, so this flag is what tells a stored 0 apart from a value not
        /// yet read.
        /// </summary>
        private Boolean _Value_isParsed;
        public Int32 Value
        {
            get
            {
                if (this._Value_isParsed)
                {
                    return this._Value;
                }
                this._Value_isParsed = true;
                // This Int32 is the key the combo argument's conversions compare against the raw
                // argument value.
                return this._Value = EnumFieldConverter<Int32>.Convert(this.dataGetter, this.id, "Value");
            }
        }
        private String _Image;
        private Boolean _Image_isParsed;
        public String Image
        {
            get
            {
                if (this._Image_isParsed)
                {
                    return this._Image;
                }
                this._Image_isParsed = true;
                return this._Image = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Image");
            }
        }
        private String _ExtraInformation;
        private Boolean _ExtraInformation_isParsed;
        public String ExtraInformation
        {
            get
            {
                if (this._ExtraInformation_isParsed)
                {
                    return this._ExtraInformation;
                }
                this._ExtraInformation_isParsed = true;
                return this._ExtraInformation = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "ExtraInformation");
            }
        }


        /// <summary>
        /// Converts the cached Int32 to T on every read. The converted result is not cached.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<Int32>(this.Value);
            }
        }

        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                // Converts the cached Name string to an ITextResource on each read.
                return EnumFieldConverter<ITextResource>.ConvertFrom<String>(this.Name);
            }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<String>(this.Help);
            }
        }




        String IStandardComboMember<T>.Image
        {
            get
            {
                // Passes the cached Image string through EnumFieldConverter on each read.
                return EnumFieldConverter<String>.ConvertFrom<String>(this.Image);
            }
        }
        String IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<String>.ConvertFrom<String>(this.ExtraInformation);
            }
        }
    }
}

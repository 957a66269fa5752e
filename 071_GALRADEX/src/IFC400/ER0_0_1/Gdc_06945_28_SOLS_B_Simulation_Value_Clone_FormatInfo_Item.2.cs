using System;
using System.Xml.Serialization;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
using HMI.Core.Controls.Contracts;
using G = Components;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Combo entry whose fields are read lazily from the item data under this item's id. It is also
    /// exposed as a standard combo member.
    /// </summary>
    public class Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T> : G.Contract.IStandardComboMember<T>
	{
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;

        ITextResourceManager textResourceManager;
        /// <summary>
        /// The getter and id are kept as given. Nothing is read until a property is first accessed.
        /// </summary>
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) 
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

		string _Name;
		bool _Name_isParsed;
		public string Name
		{ 
			get
			{
                // The flag is set before the read. If the read throws, the property returns the
                // default value from then on and is not read again.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    // Reads the "Name" field of this item's id through the getter. The result is
                    // cached for every later access.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
		}		

		string _Help;
		bool _Help_isParsed;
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

		int _Value;
		bool _Value_isParsed;
		public int Value
		{ 
			get
			{
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Reads the raw int of this entry, which is the value compared against and
                    // written to the device parameter.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
		}		

		string _Image;
		bool _Image_isParsed;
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

		string _ExtraInformation;
		bool _ExtraInformation_isParsed;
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
        /// Converts the cached int to T on every access. This conversion is not cached.
        /// </summary>
        T G.Contract.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        /// <summary>
        /// The cached name string is wrapped as a text resource again on each access.
        /// </summary>
        ITextResource G.Contract.IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }

        ITextResource G.Contract.IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }

        string G.Contract.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}

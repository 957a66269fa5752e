/*
 * Represents one combo member whose Name, Help, Value, Image and ExtraInformation are read on
 * demand through dataGetter, using the member's id and the field name. Each field is converted at
 * most once and then cached with its own parsed flag. The explicit IStandardComboMember<T> members
 * turn these cached values into T, ITextResource or string through EnumFieldConverter.
 */
using System;
using System.Xml.Serialization;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
using G = Components;

namespace IFC400.ER0_0_1
{
    public class StatusOutBSimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
        /// <summary>
        /// The getter delegate and id are stored unchanged. Every field lookup passes both,
        /// together with a field name, to EnumFieldConverter.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;

        ITextResourceManager textResourceManager;
        public StatusOutBSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) 
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

		string _Name;
		/// <summary>
		/// A separate flag is kept because null or 0 can be a real converted value. The flag is set
		/// before Convert runs, so if Convert throws, later reads return the default without trying
		/// again.
		/// </summary>
		bool _Name_isParsed;
		public string Name
		{ 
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

		/// <summary>
		/// Stored as int whatever T is. The explicit interface Value converts it to T on every
		/// read.
		/// </summary>
		int _Value;
		bool _Value_isParsed;
		public int Value
		{ 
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
        /// Converts the cached int to T on each call. Unlike the fields above, this result is not
        /// cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        /// <summary>
        /// Turns the cached Name string into an ITextResource on each read; Help below follows the
        /// same path.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }

        /// <summary>
        /// Passes the cached ExtraInformation string through
        /// EnumFieldConverter&lt;string&gt;.ConvertFrom on each read.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}

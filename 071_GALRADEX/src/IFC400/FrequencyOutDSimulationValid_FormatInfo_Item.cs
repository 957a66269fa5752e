/*
 * Describes one entry of an enumerated format whose fields are fetched lazily. Each of Name, Help,
 * Value, Image and ExtraInformation is produced on first read by EnumFieldConverter from the
 * values getter, this entry's id and the field name, and is then cached for later reads. The
 * explicit IStandardComboMember<T> members convert those cached values into the interface's types
 * each time they are read.
 */
namespace IFC400 {
	namespace ER0_0_1 {
		using HMI.Core;
		using HMI.Core.ContractGeneration;
		
		public class FrequencyOutDSimulationValid_FormatInfo_Item<T>
			:HMI.Core.ContractGeneration.IStandardComboMember<T>
		{
			#region Ctors
			/// <summary>
			/// Only stores its inputs; no field is fetched until a property is first read.
			/// </summary>
			public FrequencyOutDSimulationValid_FormatInfo_Item(
				EnumFieldConverter.ValuesGetter dataGetter, 
				System.String id,
				TextResources.ITextResourceManager textResourceManager)
			{
				this.dataGetter = dataGetter;
				this.id = id;
				this.textResourceManager = textResourceManager;
			}
			#endregion
			#region Members
			private EnumFieldConverter.ValuesGetter dataGetter;
			private string id;
			
			private TextResources.ITextResourceManager textResourceManager;
			
			public System.String Name
			{
				get
				{
					// A separate flag is used rather than a null check, so a null result is cached
					// as well and the converter is called at most once per field.
					if(!_Name_isParsed)
					{
						// The flag is set before converting, so if Convert throws, later reads
						// return null instead of retrying.
						_Name_isParsed = true;
						_Name = EnumFieldConverter<System.String>.Convert(dataGetter, id, "Name");
					}
					return _Name;
				}
			}
			private System.String _Name;
			private bool _Name_isParsed;
			public System.String Help
			{
				get
				{
					if(!_Help_isParsed)
					{
						_Help_isParsed = true;
						_Help = EnumFieldConverter<System.String>.Convert(dataGetter, id, "Help");
					}
					return _Help;
				}
			}
			private System.String _Help;
			private bool _Help_isParsed;
			public System.Int32 Value
			{
				get
				{
					if(!_Value_isParsed)
					{
						_Value_isParsed = true;
						_Value = EnumFieldConverter<System.Int32>.Convert(dataGetter, id, "Value");
					}
					return _Value;
				}
			}
			private System.Int32 _Value;
			private bool _Value_isParsed;
			public System.String Image
			{
				get
				{
					if(!_Image_isParsed)
					{
						_Image_isParsed = true;
						_Image = EnumFieldConverter<System.String>.Convert(dataGetter, id, "Image");
					}
					return _Image;
				}
			}
			private System.String _Image;
			private bool _Image_isParsed;
			public System.String ExtraInformation
			{
				get
				{
					if(!_ExtraInformation_isParsed)
					{
						_ExtraInformation_isParsed = true;
						_ExtraInformation = EnumFieldConverter<System.String>.Convert(dataGetter, id, "ExtraInformation");
					}
					return _ExtraInformation;
				}
			}
			private System.String _ExtraInformation;
			private bool _ExtraInformation_isParsed;
			#endregion
			#region IStandardComboMember
			T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
			{
				get
				{
					// The int is fetched once, but its conversion to T runs on every read of this
					// member.
					return EnumFieldConverter<T>.ConvertFrom(this.Value);
				}
			}
			
			TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
			{
				get
				{
					return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
				}
			}
			
			TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
			{
				get
				{
					return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
				}
			}
			
			string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
			{
				get
				{
					return EnumFieldConverter<System.String>.ConvertFrom(this.ExtraInformation);
				}
			}
			#endregion
		}
	}
}

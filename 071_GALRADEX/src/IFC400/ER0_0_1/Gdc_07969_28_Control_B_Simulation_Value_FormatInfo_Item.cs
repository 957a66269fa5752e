/********************************************************************
 
                 !!!! WARNING DO NOT MODIFY !!!!!
 
 *********************************************************************/
 

using Components.Contract;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// One option of an enumerated setting, whose fields are read lazily from a values getter under
	/// a fixed id. Each of the five public properties calls EnumFieldConverter once with the
	/// getter, the id and its own field key, then returns the stored result. The explicit
	/// IStandardComboMember&lt;T&gt; members build the interface's types from those stored raw
	/// values on every read, so only the raw reads are cached.
	/// </summary>
	public class Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		 private EnumFieldConverter.ValuesGetter dataGetter;
		 private string id;
		 private ITextResourceManager textResourceManager;
		
		
		/// <summary>
		/// When built by the container, this receives its ValuesGetter, an id such as
		/// "gdc_42754_36_0_Text", and its TextResourceManager.
		/// </summary>
		public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.textResourceManager = textResourceManager;
			this.dataGetter = dataGetter;
			this.id = id;
		}

		 private string _Name;
		 private bool _Name_isParsed = false;
		 public string Name
		 {
			 get
			 {
			     // Flag-based caching keeps a null result too. Because the flag is set first, a
			     // conversion that throws is not retried and the field stays null.
			     if (!this._Name_isParsed) {
			         this._Name_isParsed = true;
			         this._Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
			     }
			     return this._Name;
         
			 }
		} 
		 private string _Help;
		 private bool _Help_isParsed = false;
		 public string Help
		 {
			 get
			 {
			     if (!this._Help_isParsed) {
			         this._Help_isParsed = true;
			         this._Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
			     }
			     return this._Help;
         
			 }
		} 
		 private int _Value;
		 private bool _Value_isParsed = false;
		 public int Value
		 {
			 get
			 {
			     // A failed first read leaves the code at 0 for all later reads.
			     if (!this._Value_isParsed) {
			         this._Value_isParsed = true;
			         this._Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
			     }
			     return this._Value;
         
			 }
		} 
		 private string _Image;
		 private bool _Image_isParsed = false;
		 public string Image
		 {
			 get
			 {
			     if (!this._Image_isParsed) {
			         this._Image_isParsed = true;
			         this._Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
			     }
			     return this._Image;
         
			 }
		} 
		 private string _ExtraInformation;
		 private bool _ExtraInformation_isParsed = false;
		 public string ExtraInformation
		 {
			 get
			 {
			     if (!this._ExtraInformation_isParsed) {
			         this._ExtraInformation_isParsed = true;
			         this._ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
			     }
			     return this._ExtraInformation;
         
			 }
		} 
		 T IStandardComboMember<T>.Value
		 {
			 get
			 {
			     // The stored int is converted to T again on each read; the cast to int changes
			     // nothing, since Value is already an int.
			     return EnumFieldConverter<T>.ConvertFrom((int)this.Value);
			 }
		}
		 ITextResource IStandardComboMember<T>.Name
		 {
			 get
			 {
			     // Wraps the stored name as an ITextResource on every read; Help below does the
			     // same with its own string.
			     return EnumFieldConverter<ITextResource>.ConvertFrom((string)this.Name);
			 }
		}
		 ITextResource IStandardComboMember<T>.Help
		 {
			 get
			 {
			     return EnumFieldConverter<ITextResource>.ConvertFrom((string)this.Help);
			 }
		}
		 string IStandardComboMember<T>.ExtraInformation
		 {
			 get
			 {
			     // ExtraInformation goes through a string-to-string conversion on each read rather
			     // than being returned directly.
			     return EnumFieldConverter<string>.ConvertFrom((string)this.ExtraInformation);
			 }
		}
	}
}

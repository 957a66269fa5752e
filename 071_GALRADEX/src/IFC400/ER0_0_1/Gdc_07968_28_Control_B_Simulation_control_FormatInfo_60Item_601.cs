/********************************************************************
 
                 !!!! WARNING DO NOT MODIFY !!!!!
 
 *********************************************************************/
 
using System.Collections.Generic;

using Components.Contract;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Declares a lazily parsed option type for one enumerated setting, and a container for another
	/// setting's options. The item class reads Name, Help, Value, Image and ExtraInformation from a
	/// values getter under its id the first time each is read, then keeps the result. The container
	/// builds its two options as Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item objects,
	/// not as the item class declared here. It gives each option its inherited ValuesGetter, an id
	/// and its TextResourceManager. Explicit interface members convert the cached raw fields to T,
	/// ITextResource or string on every call.
	/// </summary>
	public class Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		 /// <summary>
		 /// Source of the raw field data, passed with id and a field key to each conversion.
		 /// </summary>
		 private EnumFieldConverter.ValuesGetter dataGetter;
		 private string id;
		 private ITextResourceManager textResourceManager;
		
		
		public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
			     // A boolean flag marks the field as read, so a null name is cached as well. The
			     // flag is set before Convert runs, so an exception is not retried and later reads
			     // return null.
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
			     // Same scheme for the integer code: after a failed first read, the code stays 0.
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
		 /// <summary>
		 /// Recomputed on each read from the cached int code.
		 /// </summary>
		 T IStandardComboMember<T>.Value
		 {
			 get
			 {
			     return EnumFieldConverter<T>.ConvertFrom((int)this.Value);
			 }
		}
		 /// <summary>
		 /// The string is read once, but a new conversion to ITextResource happens on every read.
		 /// </summary>
		 ITextResource IStandardComboMember<T>.Name
		 {
			 get
			 {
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
			     return EnumFieldConverter<string>.ConvertFrom((string)this.ExtraInformation);
			 }
		}
	}

	
	/// <summary>
	/// Holds two options created on demand: the first read of each property creates and stores the
	/// item, and later reads reuse it.
	/// </summary>
	public class Gdc_07969_28_Control_B_Simulation_Value_FormatInfo<T> : EnumBase
	{
		
		public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}
		
		
		 public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_0_Text;
		 public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_0_Text
		 {
		     // The lower-case id is passed as given and is the key the item uses with the values
		     // getter.
		     get => this._Gdc_42754_36_0_Text ?? (this._Gdc_42754_36_0_Text = new Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>(this.ValuesGetter, "gdc_42754_36_0_Text", this.TextResourceManager));
		 }
		 public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_1_Text;
		 public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_1_Text
		 {
		     get => this._Gdc_42754_36_1_Text ?? (this._Gdc_42754_36_1_Text = new Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>(this.ValuesGetter, "gdc_42754_36_1_Text", this.TextResourceManager));
		 }

		 /// <summary>
		 /// Yields the _0_ option, then the _1_ option; enumerating forces both to be created.
		 /// </summary>
		 public IEnumerable<Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>> All
		 {
		     get
		     {
		         yield return this.Gdc_42754_36_0_Text;
		         yield return this.Gdc_42754_36_1_Text;
		     }
		 }
	}
}

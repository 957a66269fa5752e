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
	/// Describes one option of an enumerated setting, and a container that builds the setting's two
	/// options. Each item reads its raw fields from a shared values getter the first time each
	/// field is read, then keeps the result. The item holds the getter and an id given by the
	/// container, and every field read calls EnumFieldConverter with that id and a field key such
	/// as "Name" or "Value". The container hands its inherited ValuesGetter and TextResourceManager
	/// to each item it creates, so all items read from the same source. The explicit interface
	/// members convert the cached raw fields into T, ITextResource or string on every call.
	/// </summary>
	public class ControlInputBSimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		 /// <summary>
		 /// Source of the raw field data, passed unchanged to every EnumFieldConverter call
		 /// together with id.
		 /// </summary>
		 private EnumFieldConverter.ValuesGetter dataGetter;
		 /// <summary>
		 /// Key of this option inside the getter's data, for example "SimulationValidValue0_Text"
		 /// when the container below creates the item.
		 /// </summary>
		 private string id;
		 private ITextResourceManager textResourceManager;
		
		
		public ControlInputBSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
			     // A flag marks the field as read, not a null check, so a null result is cached
			     // too and the getter is not asked again. The flag is set before the conversion
			     // runs, so if Convert throws, later reads return null and do not retry.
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
		 /// <summary>
		 /// Raw integer code of the option. The explicit T Value below and the combo lookups built
		 /// from the container both work from this number.
		 /// </summary>
		 public int Value
		 {
			 get
			 {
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
		 /// This value is not cached: each read converts the cached int code to T again.
		 /// </summary>
		 T IStandardComboMember<T>.Value
		 {
			 get
			 {
			     return EnumFieldConverter<T>.ConvertFrom((int)this.Value);
			 }
		}
		 /// <summary>
		 /// The raw name string is read once, but it is wrapped as a new ITextResource on every
		 /// read; Help below works the same way.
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
	/// Holds the two options of this setting. Items are created on demand and then reused, so
	/// repeated reads return the same instance.
	/// </summary>
	public class ControlInputBSimulationValid_FormatInfo<T> : EnumBase
	{
		
		public ControlInputBSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}
		
		
		 public ControlInputBSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
		 public ControlInputBSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
		 {
		     // The first read creates the item with id "SimulationValidValue0_Text" and stores it
		     // in the field; later reads return the stored item.
		     get => this._SimulationValidValue0_Text ?? (this._SimulationValidValue0_Text = new ControlInputBSimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue0_Text", this.TextResourceManager));
		 }
		 public ControlInputBSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
		 public ControlInputBSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
		 {
		     get => this._SimulationValidValue1_Text ?? (this._SimulationValidValue1_Text = new ControlInputBSimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue1_Text", this.TextResourceManager));
		 }

		 /// <summary>
		 /// Yields the options in a fixed order, SimulationValidValue0_Text first, then
		 /// SimulationValidValue1_Text; enumerating creates any item not built yet.
		 /// </summary>
		 public IEnumerable<ControlInputBSimulationValid_FormatInfo_Item<T>> All
		 {
		     get
		     {
		         yield return this.SimulationValidValue0_Text;
		         yield return this.SimulationValidValue1_Text;
		     }
		 }
	}
}

/*
 * Supplies the seven selectable entries of one parameter as item objects built on first read, plus
 * an argument wrapper that exposes them through IStandardComboMember<T>. The container hands each
 * item its inherited ValuesGetter and TextResourceManager together with a fixed string id. Each
 * item then asks EnumFieldConverter for its Name, Help, Value, Image and ExtraInformation under
 * that id and caches each answer on first read. The wrapper forwards the current selection and the
 * value list to its typed base class.
 */
namespace GALRADEX.ER1_0_0
{
    // CLASS Par_50018_TankType_FormatInfo
	
	public class Par_50018_TankType_FormatInfo<T>	: HMI.Core.ContractGeneration.EnumBase
	, TextResources.ILocalizable
	{
      
		/// <summary>
		/// Stays null until EItem_STORAGE_Text is first read; since it is public, anything assigned
		/// here is what that property returns afterwards.
		/// </summary>
		public Par_50018_TankType_FormatInfo_Item<T> _EItem_STORAGE_Text;

		public Par_50018_TankType_FormatInfo_Item<T> _EItem_PROCESS_Text;

		public Par_50018_TankType_FormatInfo_Item<T> _EItem_AGITATOR_Text;

		public Par_50018_TankType_FormatInfo_Item<T> _EItem_STILLWELL_Text;

		public Par_50018_TankType_FormatInfo_Item<T> _EItem_FLAT_SURFACE_Text;

		public Par_50018_TankType_FormatInfo_Item<T> _EItem_MEDIUM_SLOPE_Text;

		public Par_50018_TankType_FormatInfo_Item<T> _EItem_STEEP_SLOPE_Text;
      
		public Par_50018_TankType_FormatInfo
		(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) :
		base(name, environment, textResourceManager)
		{
			
		}


		/// <summary>
		/// Builds the item on first read and stores it: the first call finds the field null,
		/// creates an item keyed "eItem_STORAGE_Text" and returns it, and every later call returns
		/// that same instance. The six properties below repeat this with their own ids.
		/// </summary>
		public Par_50018_TankType_FormatInfo_Item<T> EItem_STORAGE_Text
		{
			get
			{
				return _EItem_STORAGE_Text ??
					(_EItem_STORAGE_Text = new Par_50018_TankType_FormatInfo_Item<T>(this.ValuesGetter, "eItem_STORAGE_Text",this.TextResourceManager));
			}
		}
		public Par_50018_TankType_FormatInfo_Item<T> EItem_PROCESS_Text
		{
			get
			{
				return _EItem_PROCESS_Text ??
					(_EItem_PROCESS_Text = new Par_50018_TankType_FormatInfo_Item<T>(this.ValuesGetter, "eItem_PROCESS_Text",this.TextResourceManager));
			}
		}
		public Par_50018_TankType_FormatInfo_Item<T> EItem_AGITATOR_Text
		{
			get
			{
				return _EItem_AGITATOR_Text ??
					(_EItem_AGITATOR_Text = new Par_50018_TankType_FormatInfo_Item<T>(this.ValuesGetter, "eItem_AGITATOR_Text",this.TextResourceManager));
			}
		}
		public Par_50018_TankType_FormatInfo_Item<T> EItem_STILLWELL_Text
		{
			get
			{
				return _EItem_STILLWELL_Text ??
					(_EItem_STILLWELL_Text = new Par_50018_TankType_FormatInfo_Item<T>(this.ValuesGetter, "eItem_STILLWELL_Text",this.TextResourceManager));
			}
		}
		public Par_50018_TankType_FormatInfo_Item<T> EItem_FLAT_SURFACE_Text
		{
			get
			{
				return _EItem_FLAT_SURFACE_Text ??
					(_EItem_FLAT_SURFACE_Text = new Par_50018_TankType_FormatInfo_Item<T>(this.ValuesGetter, "eItem_FLAT_SURFACE_Text",this.TextResourceManager));
			}
		}
		public Par_50018_TankType_FormatInfo_Item<T> EItem_MEDIUM_SLOPE_Text
		{
			get
			{
				return _EItem_MEDIUM_SLOPE_Text ??
					(_EItem_MEDIUM_SLOPE_Text = new Par_50018_TankType_FormatInfo_Item<T>(this.ValuesGetter, "eItem_MEDIUM_SLOPE_Text",this.TextResourceManager));
			}
		}
		public Par_50018_TankType_FormatInfo_Item<T> EItem_STEEP_SLOPE_Text
		{
			get
			{
				return _EItem_STEEP_SLOPE_Text ??
					(_EItem_STEEP_SLOPE_Text = new Par_50018_TankType_FormatInfo_Item<T>(this.ValuesGetter, "eItem_STEEP_SLOPE_Text",this.TextResourceManager));
			}
		}

		/// <summary>
		/// Yields the seven items in a fixed order, storage first and steep slope last, creating
		/// any that are not built yet; each enumeration restarts the sequence but returns the
		/// cached instances.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Par_50018_TankType_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_STORAGE_Text;
				yield return EItem_PROCESS_Text;
				yield return EItem_AGITATOR_Text;
				yield return EItem_STILLWELL_Text;
				yield return EItem_FLAT_SURFACE_Text;
				yield return EItem_MEDIUM_SLOPE_Text;
				yield return EItem_STEEP_SLOPE_Text;
			}
		}
	}

	
	/// <summary>
	/// Lets code that only knows IStandardComboMember&lt;T&gt; use an argument typed to this file's
	/// item class; the constructor passes every argument to the base unchanged.
	/// </summary>
	public class Par_50018_TankType_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50018_TankType_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public Par_50018_TankType_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50018_TankType_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50018_TankType_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50018_TankType_FormatInfo_Item< T>> allValues):
		base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
			
		}
		
		/// <summary>
		/// Reads return the base's current item. Writes cast the incoming member to the concrete
		/// item type, so a member of any other implementing class throws InvalidCastException,
		/// while null passes through as null.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				base.ValueAsCombo = (Par_50018_TankType_FormatInfo_Item<T>)value;
			}
		}
		
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields each base value as the interface type, walking the base collection
				// again on every enumeration.
				foreach(var item in base.AllValues)
				{
					yield return item;
				}
			}
		}
	}

	
	/// <summary>
	/// One entry, identified by an id string; its descriptive fields come from the shared values
	/// getter and each is fetched at most once.
	/// </summary>
	public class Par_50018_TankType_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		public Par_50018_TankType_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		private string _Name;
		private bool _Name_isParsed;
		/// <summary>
		/// The flag is set before EnumFieldConverter&lt;string&gt;.Convert runs with the id and the
		/// field name "Name", so a throwing call is never retried and later reads return null.
		/// Help, Image and ExtraInformation follow the same scheme.
		/// </summary>
		public string Name
		{
			get
			{
				if(!this._Name_isParsed)
				{
					this._Name_isParsed = true;
					this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, nameof(Name));
				}
				return this._Name;
			}
		}

		private string _Help;
		private bool _Help_isParsed;
		public string Help
		{
			get
			{
				if(!this._Help_isParsed)
				{
					this._Help_isParsed = true;
					this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, nameof(Help));
				}
				return this._Help;
			}
		}

		private int _Value;
		private bool _Value_isParsed;
		/// <summary>
		/// Same scheme for an int, so a conversion that threw leaves 0 as the answer for every
		/// later read.
		/// </summary>
		public int Value
		{
			get
			{
				if(!this._Value_isParsed)
				{
					this._Value_isParsed = true;
					this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, nameof(Value));
				}
				return this._Value;
			}
		}

		private string _Image;
		private bool _Image_isParsed;
		public string Image
		{
			get
			{
				if(!this._Image_isParsed)
				{
					this._Image_isParsed = true;
					this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, nameof(Image));
				}
				return this._Image;
			}
		}

		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
		{
			get
			{
				if(!this._ExtraInformation_isParsed)
				{
					this._ExtraInformation_isParsed = true;
					this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, nameof(ExtraInformation));
				}
				return this._ExtraInformation;
			}
		}
		
		/// <summary>
		/// Converts the cached int to T on each read; if the getter supplied 2,
		/// ConvertFrom&lt;int&gt;(2) produces the T handed to combo code.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
			}
		}
		
		/// <summary>
		/// Only the string is cached; the ITextResource is produced anew by
		/// ConvertFrom&lt;string&gt; on every read, as for Help below.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.Image);
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
			}
		}
	}
}

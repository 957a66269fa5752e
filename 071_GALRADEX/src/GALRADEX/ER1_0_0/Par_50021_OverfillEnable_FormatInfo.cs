/*
 * Provides the off and on entries of one parameter together with an argument wrapper for combo
 * use. Entries are created lazily from the container's inherited ValuesGetter and
 * TextResourceManager and a fixed id. Each entry fetches its Name, Help, Value, Image and
 * ExtraInformation once through EnumFieldConverter. The wrapper exposes the base's selection and
 * value list as IStandardComboMember<T>.
 */
namespace GALRADEX.ER1_0_0
{
    // CLASS Par_50021_OverfillEnable_FormatInfo
	
	public class Par_50021_OverfillEnable_FormatInfo<T>	: HMI.Core.ContractGeneration.EnumBase
	, TextResources.ILocalizable
	{
      
		/// <summary>
		/// Holds the off entry once built; null means EItem_OFF_Text has not run yet.
		/// </summary>
		public Par_50021_OverfillEnable_FormatInfo_Item<T> _EItem_OFF_Text;

		public Par_50021_OverfillEnable_FormatInfo_Item<T> _EItem_ON_Text;
      
		/// <summary>
		/// No work beyond the base call; items are not created here but on first property access.
		/// </summary>
		public Par_50021_OverfillEnable_FormatInfo
		(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) :
		base(name, environment, textResourceManager)
		{
			
		}


		public Par_50021_OverfillEnable_FormatInfo_Item<T> EItem_OFF_Text
		{
			get
			{
				return _EItem_OFF_Text ??
					(_EItem_OFF_Text = new Par_50021_OverfillEnable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OFF_Text",this.TextResourceManager));
			}
		}
		/// <summary>
		/// Reading EItem_ON_Text twice makes one item with id "eItem_ON_Text" on the first read and
		/// returns that same object on the second.
		/// </summary>
		public Par_50021_OverfillEnable_FormatInfo_Item<T> EItem_ON_Text
		{
			get
			{
				return _EItem_ON_Text ??
					(_EItem_ON_Text = new Par_50021_OverfillEnable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ON_Text",this.TextResourceManager));
			}
		}

		/// <summary>
		/// Yields off, then on; the iterator calls the properties, so both items exist after one
		/// full pass.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Par_50021_OverfillEnable_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_OFF_Text;
				yield return EItem_ON_Text;
			}
		}
	}

	
	/// <summary>
	/// Makes an argument over this file's items usable wherever the interface form with
	/// IStandardComboMember&lt;T&gt; is expected.
	/// </summary>
	public class Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50021_OverfillEnable_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50021_OverfillEnable_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50021_OverfillEnable_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50021_OverfillEnable_FormatInfo_Item< T>> allValues):
		base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
			
		}
		
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				// Only a Par_50021 item or null survives this cast; other member types throw.
				base.ValueAsCombo = (Par_50021_OverfillEnable_FormatInfo_Item<T>)value;
			}
		}
		
		/// <summary>
		/// Each enumeration walks base.AllValues again and returns its items typed as the
		/// interface.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach(var item in base.AllValues)
				{
					yield return item;
				}
			}
		}
	}

	
	/// <summary>
	/// Entry whose fields are resolved from a values getter and an id, each at most once.
	/// </summary>
	public class Par_50021_OverfillEnable_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		public Par_50021_OverfillEnable_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		/// <summary>
		/// The _Name and _Name_isParsed pair records both the value and whether the lookup has
		/// happened.
		/// </summary>
		private string _Name;
		private bool _Name_isParsed;
		public string Name
		{
			get
			{
				if(!this._Name_isParsed)
				{
					this._Name_isParsed = true;
					// The flag was set on the line above, so if Convert throws here the property
					// returns null from then on without asking again.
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
		/// Fetched as an int with the field name "Value"; a first conversion that threw leaves 0
		/// for later reads.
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
		/// Each read converts the cached int to T; with a stored 0, ConvertFrom&lt;int&gt;(0)
		/// supplies the result.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
			}
		}
		
		/// <summary>
		/// The string is cached, but the ITextResource is rebuilt on every read.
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
		
		/// <summary>
		/// Image and ExtraInformation pass their cached strings through ConvertFrom&lt;string&gt;
		/// and return strings.
		/// </summary>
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

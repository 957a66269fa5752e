/*
 * Offers three combo entries, each created on first read from the instance's ValuesGetter and
 * TextResourceManager with its own id, then cached, and listed in order by All. The companion
 * class adapts a combo argument so that callers typed against IStandardComboMember<T> can get and
 * set its selection and enumerate its choices, while the base class holds the concrete item type.
 */
namespace IFC400.ER0_0_1
{
	public class Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
  {		
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo (string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// Cache behind the property below. It is public, so assigning null forces a new item on
		/// the next read.
		/// </summary>
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T> _Gdc_38141_36_0_Text;
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T> Gdc_38141_36_0_Text
		{
			get
			{
				// The id given to the item is the lowercase key it later passes to
				// EnumFieldConverter alongside the ValuesGetter.
				return _Gdc_38141_36_0_Text ?? (_Gdc_38141_36_0_Text = new Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>(this.ValuesGetter, "gdc_38141_36_0_Text", this.TextResourceManager));
			}
		}		
		
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T> _Gdc_38141_36_1_Text;
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T> Gdc_38141_36_1_Text
		{
			get
			{
				return _Gdc_38141_36_1_Text ?? (_Gdc_38141_36_1_Text = new Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>(this.ValuesGetter, "gdc_38141_36_1_Text", this.TextResourceManager));
			}
		}		
		
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T> _Gdc_38141_36_2_Text;
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T> Gdc_38141_36_2_Text
		{
			get
			{
				// Third entry. All below lists entries by hand, so any new entry must also be
				// added there to appear in the list.
				return _Gdc_38141_36_2_Text ?? (_Gdc_38141_36_2_Text = new Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>(this.ValuesGetter, "gdc_38141_36_2_Text", this.TextResourceManager));
			}
		}
		
		/// <summary>
		/// Lazy sequence of exactly three items in the order 0, 1, 2. Each enumeration reads the
		/// properties again, so items are built on first use and reused afterwards.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Gdc_38141_36_0_Text;
yield return Gdc_38141_36_1_Text;
yield return Gdc_38141_36_2_Text;
			}
		}
	}

	public class Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_ItemTypedArgument<T>
		: HMI.Core.ComboTypedArgument<T, Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
			TextResources.ITextResourceManager textResourceManager,
			HMI.Core.TypedArgumentConversion<T, Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>> toComboMember,
			HMI.Core.TypedArgumentConversion<Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>, T> fromComboMember,
			System.Collections.Generic.IEnumerable<Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>> allValues)
				: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		
		/// <summary>
		/// this.ValueAsCombo here reaches the inherited typed property, because an explicit
		/// implementation can't be called through this, so it doesn't recurse. The setter's cast
		/// throws InvalidCastException for a member of another item type and passes null unchanged.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get { return this.ValueAsCombo; }
			set { this.ValueAsCombo = (Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T>)value; }
		}
		
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Upcasts each typed choice to the interface type, walking the base AllValues
				// afresh each time.
				foreach(var e in this.AllValues){ yield return e; }
			}
		}
	}
}

/*
 * Offers two combo entries, each built on first read from the instance's ValuesGetter and
 * TextResourceManager under its own id, then cached, and yields them in order through All. The
 * second class lets code typed against IStandardComboMember<T> read, set and list the choices of
 * an argument whose base class works with the concrete item type.
 */
namespace IFC400.ER0_0_1
{
	public class Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
  {		
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo (string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// Backs the property below and is filled on first read, then reused. Because the field is
		/// public, setting it to null makes the next read build a new item.
		/// </summary>
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T> _Gdc_38138_36_0_Text;
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T> Gdc_38138_36_0_Text
		{
			get
			{
				// The lowercase id is the key the item later hands, together with the
				// ValuesGetter, to EnumFieldConverter for each field.
				return _Gdc_38138_36_0_Text ?? (_Gdc_38138_36_0_Text = new Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>(this.ValuesGetter, "gdc_38138_36_0_Text", this.TextResourceManager));
			}
		}		
		
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T> _Gdc_38138_36_1_Text;
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T> Gdc_38138_36_1_Text
		{
			get
			{
				return _Gdc_38138_36_1_Text ?? (_Gdc_38138_36_1_Text = new Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>(this.ValuesGetter, "gdc_38138_36_1_Text", this.TextResourceManager));
			}
		}
		
		/// <summary>
		/// Lazy: each enumeration yields entry 0 then entry 1, creating either on first use and
		/// reusing the cached instances afterwards.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Gdc_38138_36_0_Text;
yield return Gdc_38138_36_1_Text;
			}
		}
	}

	public class Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T>
		: HMI.Core.ComboTypedArgument<T, Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
			TextResources.ITextResourceManager textResourceManager,
			HMI.Core.TypedArgumentConversion<T, Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>> toComboMember,
			HMI.Core.TypedArgumentConversion<Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>, T> fromComboMember,
			System.Collections.Generic.IEnumerable<Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>> allValues)
				: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		
		/// <summary>
		/// this.ValueAsCombo binds to the inherited typed property, since an explicit
		/// implementation can't be reached through this, so there is no recursion. The cast in the
		/// setter throws InvalidCastException for a member of another type but lets null through.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get { return this.ValueAsCombo; }
			set { this.ValueAsCombo = (Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>)value; }
		}
		
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields the typed choices as the interface type, walking the base AllValues
				// afresh on every enumeration.
				foreach(var e in this.AllValues){ yield return e; }
			}
		}
	}
}

/*
 * Exposes twelve combo entries as item objects that are built lazily. Each item is tied to a fixed
 * id string and to the getter and text resource manager inherited from EnumBase. Reading a
 * property builds its item on first access and stores it in the matching public field, so later
 * reads return that same instance. All reads the same properties in declaration order, so
 * enumerating it also builds any entry not yet created. Per-entry data such as name or value is
 * not fetched here; each item resolves it later from the getter and its own id.
 */
namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// T is only passed through to the item type, which uses it to report its value through the
	/// combo interface. Constructing this class creates no items, so a fresh instance holds twelve
	/// null fields.
	/// </summary>
	public class Par_50650_DefaultFlowUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{

		/// <summary>
		/// Backing caches for the properties below, null until first read. They are public, so
		/// outside code may preload or replace an entry. Assigning null makes the next property
		/// read build a fresh item with the property's fixed id.
		/// </summary>
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_M3_PER_S_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_M3_PER_MIN_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_M3_PER_H_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_L_PER_S_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_L_PER_MIN_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_L_PER_H_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_FT3_PER_S_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_FT3_PER_MIN_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_FT3_PER_H_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_GAL_PER_S_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_GAL_PER_MIN_Text;
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> _EItem_DV_UNIT_FLOW_GAL_PER_H_Text;

		/// <summary>
		/// Only forwards its arguments to EnumBase. The ValuesGetter and TextResourceManager used
		/// by every property below come from that base once this call has run.
		/// </summary>
		public Par_50650_DefaultFlowUnit_FormatInfo(
			string name,
			HMI.Core.IEnvironment environment,
			TextResources.ITextResourceManager textResourceManager
		)
			:base(name, environment, textResourceManager)
		{}

		/// <summary>
		/// The ?? form builds at most once while the field stays non-null. On the first read the
		/// field is null, so an item with id eItem_DV_UNIT_FLOW_M3_PER_S_Text is constructed,
		/// stored and returned; a second read returns the stored object. Each id is the property
		/// name with its first letter lowered, and the eleven other properties follow the same
		/// rule.
		/// </summary>
		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_M3_PER_S_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_M3_PER_S_Text ?? 
					(_EItem_DV_UNIT_FLOW_M3_PER_S_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_M3_PER_S_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_M3_PER_MIN_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_M3_PER_MIN_Text ?? 
					(_EItem_DV_UNIT_FLOW_M3_PER_MIN_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_M3_PER_MIN_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_M3_PER_H_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_M3_PER_H_Text ?? 
					(_EItem_DV_UNIT_FLOW_M3_PER_H_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_M3_PER_H_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_L_PER_S_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_L_PER_S_Text ?? 
					(_EItem_DV_UNIT_FLOW_L_PER_S_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_L_PER_S_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_L_PER_MIN_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_L_PER_MIN_Text ?? 
					(_EItem_DV_UNIT_FLOW_L_PER_MIN_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_L_PER_MIN_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_L_PER_H_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_L_PER_H_Text ?? 
					(_EItem_DV_UNIT_FLOW_L_PER_H_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_L_PER_H_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_FT3_PER_S_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_FT3_PER_S_Text ?? 
					(_EItem_DV_UNIT_FLOW_FT3_PER_S_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_FT3_PER_S_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_FT3_PER_MIN_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_FT3_PER_MIN_Text ?? 
					(_EItem_DV_UNIT_FLOW_FT3_PER_MIN_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_FT3_PER_MIN_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_FT3_PER_H_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_FT3_PER_H_Text ?? 
					(_EItem_DV_UNIT_FLOW_FT3_PER_H_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_FT3_PER_H_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_GAL_PER_S_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_GAL_PER_S_Text ?? 
					(_EItem_DV_UNIT_FLOW_GAL_PER_S_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_GAL_PER_S_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_GAL_PER_MIN_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_GAL_PER_MIN_Text ?? 
					(_EItem_DV_UNIT_FLOW_GAL_PER_MIN_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_GAL_PER_MIN_Text", TextResourceManager));
			}
		}

		public Par_50650_DefaultFlowUnit_FormatInfo_Item<T> EItem_DV_UNIT_FLOW_GAL_PER_H_Text
		{
			get
			{
				return _EItem_DV_UNIT_FLOW_GAL_PER_H_Text ?? 
					(_EItem_DV_UNIT_FLOW_GAL_PER_H_Text = new Par_50650_DefaultFlowUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_FLOW_GAL_PER_H_Text", TextResourceManager));
			}
		}

		/// <summary>
		/// An iterator: no code runs until enumeration starts, and each step reads one property,
		/// which may build that item. Every pass yields the cached instances in this fixed order,
		/// and a public field replaced between passes shows up in the next one. The twelve entries
		/// exist only through these lines, so a new entry needs a field, a property and a yield
		/// here, or All will omit it.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Par_50650_DefaultFlowUnit_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_DV_UNIT_FLOW_M3_PER_S_Text;
				yield return EItem_DV_UNIT_FLOW_M3_PER_MIN_Text;
				yield return EItem_DV_UNIT_FLOW_M3_PER_H_Text;
				yield return EItem_DV_UNIT_FLOW_L_PER_S_Text;
				yield return EItem_DV_UNIT_FLOW_L_PER_MIN_Text;
				yield return EItem_DV_UNIT_FLOW_L_PER_H_Text;
				yield return EItem_DV_UNIT_FLOW_FT3_PER_S_Text;
				yield return EItem_DV_UNIT_FLOW_FT3_PER_MIN_Text;
				yield return EItem_DV_UNIT_FLOW_FT3_PER_H_Text;
				yield return EItem_DV_UNIT_FLOW_GAL_PER_S_Text;
				yield return EItem_DV_UNIT_FLOW_GAL_PER_MIN_Text;
				yield return EItem_DV_UNIT_FLOW_GAL_PER_H_Text;
			}
		}
	}
}

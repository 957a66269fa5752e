/*
 * Holds a two-option choice whose items use the ids "eItem_OFF_Text" and "eItem_ON_Text". Each
 * item is created on first access with the inherited ValuesGetter and TextResourceManager, and All
 * returns both.
 */
namespace GALRADEX.ER1_0_0
{
	public class Par_52043_FastStartup_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase
	{
		#region Construction

		public Par_52043_FastStartup_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
			:
			base(name, environment, textResourceManager)
		{
		}

		#endregion

		#region Property Access

		/// <summary>An INDEXED value</summary>
		public Par_52043_FastStartup_FormatInfo_Item<T> EItem_OFF_Text
		{
			get
			{
				// Creates the item once and caches it; a null written to the public backing field
				// makes the next read create another.
				return _EItem_OFF_Text ?? (_EItem_OFF_Text = 
				new Par_52043_FastStartup_FormatInfo_Item<T>(
					ValuesGetter,
					"eItem_OFF_Text",
					TextResourceManager));
			}
		}
	

		/// <summary>An INDEXED value</summary>
		public Par_52043_FastStartup_FormatInfo_Item<T> EItem_ON_Text
		{
			get
			{
				return _EItem_ON_Text ?? (_EItem_ON_Text = 
				new Par_52043_FastStartup_FormatInfo_Item<T>(
					ValuesGetter,
					"eItem_ON_Text",
					TextResourceManager));
			}
		}
	
		public Par_52043_FastStartup_FormatInfo_Item<T> _EItem_OFF_Text;
		public Par_52043_FastStartup_FormatInfo_Item<T> _EItem_ON_Text;
		/// <summary>
		/// Goes through the properties in the order OFF, ON, so iterating All builds any item still
		/// missing.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Par_52043_FastStartup_FormatInfo_Item<T>> All { get { yield return EItem_OFF_Text; yield return EItem_ON_Text; } }

		#endregion
	}
}

namespace GALRADEX.ER1_0_0
{
    // CLASS Par_50022_MultipleReflectionEnable_FormatInfo
	
	public class Par_50022_MultipleReflectionEnable_FormatInfo<T>	: HMI.Core.ContractGeneration.EnumBase
	, TextResources.ILocalizable
	{
      
		/// <summary>
		/// Public backing field. An outside assignment overrides the lazily built item.
		/// </summary>
		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> _EItem_OFF_Text;

		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> _EItem_ON_Text;
      
		public Par_50022_MultipleReflectionEnable_FormatInfo
		(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) :
		base(name, environment, textResourceManager)
		{
			
		}


		/// <summary>
		/// Cached after the first read. The null check is not locked against concurrent first
		/// reads.
		/// </summary>
		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> EItem_OFF_Text
		{
			get
			{
				// "eItem_OFF_Text" keys this item's values and must match the data.
				return _EItem_OFF_Text ??
					(_EItem_OFF_Text = new Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OFF_Text",this.TextResourceManager));
			}
		}
		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> EItem_ON_Text
		{
			get
			{
				return _EItem_ON_Text ??
					(_EItem_ON_Text = new Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ON_Text",this.TextResourceManager));
			}
		}

		/// <summary>
		/// Yields OFF, then ON. Reading the list creates both items if needed.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_OFF_Text;
				yield return EItem_ON_Text;
			}
		}
	}
}

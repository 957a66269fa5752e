/*
 * Lists the three combo items of one enumeration of percent texts, each identified by a fixed id
 * string that its item uses to look up name, help, value, image and extra information through the
 * inherited values getter. Items are created on first access and cached in public fields.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class QuickSetup_ConversionType0PercentText_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// Public backing field; null until the matching property is first read.
		/// </summary>
		public QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> _EItem_ConversionType0PercentVolumeText_Text;
		
		/// <summary>
		/// The id passed here is the lookup key; changing it changes which stored data the item
		/// reads.
		/// </summary>
		public QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> EItem_ConversionType0PercentVolumeText_Text => _EItem_ConversionType0PercentVolumeText_Text ?? (_EItem_ConversionType0PercentVolumeText_Text = new QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionType0PercentVolumeText_Text", TextResourceManager));
		
		public QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> _EItem_ConversionType0PercentVolumeFlowText_Text;
		
		public QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> EItem_ConversionType0PercentVolumeFlowText_Text => _EItem_ConversionType0PercentVolumeFlowText_Text ?? (_EItem_ConversionType0PercentVolumeFlowText_Text = new QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionType0PercentVolumeFlowText_Text", TextResourceManager));
		
		public QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> _EItem_ConversionType0PercentLevelText_Text;
		
		public QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> EItem_ConversionType0PercentLevelText_Text => _EItem_ConversionType0PercentLevelText_Text ?? (_EItem_ConversionType0PercentLevelText_Text = new QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionType0PercentLevelText_Text", TextResourceManager));
		
		public QuickSetup_ConversionType0PercentText_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
		: base(name, environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// Yields the three items in a fixed order, volume, volume flow, then level; each pass
		/// returns the cached instances, creating any missing ones.
		/// </summary>
		public IEnumerable<QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_ConversionType0PercentVolumeText_Text;
				yield return EItem_ConversionType0PercentVolumeFlowText_Text;
				yield return EItem_ConversionType0PercentLevelText_Text;
			}
		}
	}
}

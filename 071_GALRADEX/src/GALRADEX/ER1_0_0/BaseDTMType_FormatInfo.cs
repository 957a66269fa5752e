/*
 * Groups the combo items of one enumeration, here a single item, creating each on first access
 * from the values getter and text resource manager inherited from EnumBase, and exposes them
 * through All.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class BaseDTMType_FormatInfo<T> : EnumBase, ILocalizable
	{
		public BaseDTMType_FormatInfo_Item<T> _BaseDTMType0_Text;
		
		public BaseDTMType_FormatInfo_Item<T> BaseDTMType0_Text => _BaseDTMType0_Text ?? (_BaseDTMType0_Text = new BaseDTMType_FormatInfo_Item<T>(ValuesGetter, "BaseDTMType0_Text", TextResourceManager));
		
		public BaseDTMType_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
		: base(name, environment, textResourceManager)
		{
		}
		
		public IEnumerable<BaseDTMType_FormatInfo_Item<T>> All
		{
			get
			{
				yield return BaseDTMType0_Text;
			}
		}
	}
}

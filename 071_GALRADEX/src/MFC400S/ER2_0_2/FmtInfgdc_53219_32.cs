/*
 * Groups four combo items of one enumeration, each a property created on first read. Every item
 * receives the ValuesGetter and TextResourceManager inherited from EnumBase, plus a distinct id
 * string that it later uses to look up its own fields. Once created, an item is stored in its
 * backing field and returned on every later read. All enumerates the four properties in
 * declaration order, so listing the items creates any that have not been read yet.
 */
#region Using

using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using System;
using System.Collections.Generic;
using TextResources;

#endregion

namespace MFC400S.ER2_0_2
{
	public class FmtInfgdc_53219_32<T> : global::HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// Holds the item after its first creation; null means the property has not been read yet.
		/// </summary>
		public FmtInfgdc_53219_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53223_68_0; 

		public FmtInfgdc_53219_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53223_68_0
		{
			get
			{
				// The null-coalescing assignment builds the item once and caches it. The literal
				// id must match the key the values source uses, or the item's field lookups will
				// not find their data.
				return _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53223_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53223_68_0 = new FmtInfgdc_53219_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53223_68_0", this.TextResourceManager ));
			}
		}
		
		public FmtInfgdc_53219_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53227_68_1; 

		public FmtInfgdc_53219_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53227_68_1
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53227_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53227_68_1 = new FmtInfgdc_53219_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53227_68_1", this.TextResourceManager ));
			}
		}
		
		public FmtInfgdc_53219_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61748_68_2; 

		public FmtInfgdc_53219_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61748_68_2
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61748_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61748_68_2 = new FmtInfgdc_53219_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61748_68_2", this.TextResourceManager ));
			}
		}
		
		public FmtInfgdc_53219_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61738_68_3; 

		public FmtInfgdc_53219_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61738_68_3
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61738_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61738_68_3 = new FmtInfgdc_53219_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61738_68_3", this.TextResourceManager ));
			}
		}
		
		/// <summary>
		/// Only forwards its arguments to EnumBase. The getter and resource manager that the items
		/// need come from there, so items must not be read before the base is set up.
		/// </summary>
		public FmtInfgdc_53219_32(global::System.String name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name,environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// A deferred iterator: nothing runs until a caller enumerates it, and each pass reads the
		/// four properties again, returning the cached items.
		/// </summary>
		public IEnumerable<FmtInfgdc_53219_32_Item<T>> All
		{
			get
			{
				yield return this.Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53223_68_0;
				yield return this.Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53227_68_1;
				yield return this.Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61748_68_2;
				// The last item yielded; enumeration ends after this one.
				yield return this.Tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61738_68_3;
			}
		}
		
	}
}

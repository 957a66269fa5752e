/*
 * Provides four combo items of the gdc_53220_32 enumeration as lazily created, cached properties.
 * Every item is built from the inherited ValuesGetter and TextResourceManager and a distinct id
 * string, and it uses that id to fetch its own fields later. The All iterator reads the four
 * properties in a fixed order. As a result, enumerating the list and reading a property directly
 * yield the same cached item objects.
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
	public class FmtInfgdc_53220_32<T> : global::HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// Cache for the item; it is filled by the property getter on first access.
		/// </summary>
		public FmtInfgdc_53220_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53256_68_0; 

		public FmtInfgdc_53220_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53256_68_0
		{
			get
			{
				// Creates and stores the item only when the field is null, so repeated reads
				// return one instance. The quoted id is how this item's fields are found in the
				// values source.
				return _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53256_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53256_68_0 = new FmtInfgdc_53220_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53256_68_0", this.TextResourceManager ));
			}
		}
		
		public FmtInfgdc_53220_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53395_68_1; 

		public FmtInfgdc_53220_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53395_68_1
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53395_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53395_68_1 = new FmtInfgdc_53220_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53395_68_1", this.TextResourceManager ));
			}
		}
		
		public FmtInfgdc_53220_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53397_68_2; 

		public FmtInfgdc_53220_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53397_68_2
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53397_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53397_68_2 = new FmtInfgdc_53220_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53397_68_2", this.TextResourceManager ));
			}
		}
		
		public FmtInfgdc_53220_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53322_68_3; 

		public FmtInfgdc_53220_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53322_68_3
		{
			get
			{
				// The fourth item follows the same create-once pattern; its id string differs from
				// the others only in its literal text.
				return _Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53322_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53322_68_3 = new FmtInfgdc_53220_32_Item<T>( this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53322_68_3", this.TextResourceManager ));
			}
		}
		
		/// <summary>
		/// Passes everything to EnumBase and builds no items, so the first lookups happen when a
		/// property or All is read.
		/// </summary>
		public FmtInfgdc_53220_32(global::System.String name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name,environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// Evaluated lazily. Each enumeration reads the four properties again, and a fresh
		/// enumerator creates no new items once they are cached.
		/// </summary>
		public IEnumerable<FmtInfgdc_53220_32_Item<T>> All
		{
			get
			{
				yield return this.Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53256_68_0;
				yield return this.Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53395_68_1;
				yield return this.Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53397_68_2;
				// Final item; after it the iterator completes.
				yield return this.Tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53322_68_3;
			}
		}
		
	}
}

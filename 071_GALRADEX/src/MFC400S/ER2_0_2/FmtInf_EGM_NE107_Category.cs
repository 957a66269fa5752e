/*
 * Exposes a fixed set of five combo items as properties of one enumeration object. Each item is
 * built on first read from the ValuesGetter and TextResourceManager inherited from EnumBase,
 * together with its own id string. The id is the only thing that tells one item from its siblings;
 * its name, help, value and other fields are looked up later through that getter. All hands out
 * the cached instances in a fixed order, so code that lists the items and code that reads one
 * property get the same objects.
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
	public class FmtInf_EGM_NE107_Category<T> : global::HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// Backing field for the lazily built item; it stays null until the property below is first
		/// read.
		/// </summary>
		public FmtInf_EGM_NE107_Category_Item<T> _Tp_EGM_NE107_Category128; 

		public FmtInf_EGM_NE107_Category_Item<T> Tp_EGM_NE107_Category128
		{
			get
			{
				// When the field is null, the assignment inside the coalesce creates the item,
				// stores it and returns it, so later reads return that stored object. The id
				// string given here is the key the item later passes to the converter for every
				// field lookup.
				return _Tp_EGM_NE107_Category128 ?? (_Tp_EGM_NE107_Category128 = new FmtInf_EGM_NE107_Category_Item<T>( this.ValuesGetter, "tp_EGM_NE107_Category128", this.TextResourceManager ));
			}
		}
		
		public FmtInf_EGM_NE107_Category_Item<T> _Tp_EGM_NE107_Category32; 

		public FmtInf_EGM_NE107_Category_Item<T> Tp_EGM_NE107_Category32
		{
			get
			{
				return _Tp_EGM_NE107_Category32 ?? (_Tp_EGM_NE107_Category32 = new FmtInf_EGM_NE107_Category_Item<T>( this.ValuesGetter, "tp_EGM_NE107_Category32", this.TextResourceManager ));
			}
		}
		
		public FmtInf_EGM_NE107_Category_Item<T> _Tp_EGM_NE107_Category16; 

		public FmtInf_EGM_NE107_Category_Item<T> Tp_EGM_NE107_Category16
		{
			get
			{
				return _Tp_EGM_NE107_Category16 ?? (_Tp_EGM_NE107_Category16 = new FmtInf_EGM_NE107_Category_Item<T>( this.ValuesGetter, "tp_EGM_NE107_Category16", this.TextResourceManager ));
			}
		}
		
		public FmtInf_EGM_NE107_Category_Item<T> _Tp_EGM_NE107_Category4; 

		public FmtInf_EGM_NE107_Category_Item<T> Tp_EGM_NE107_Category4
		{
			get
			{
				return _Tp_EGM_NE107_Category4 ?? (_Tp_EGM_NE107_Category4 = new FmtInf_EGM_NE107_Category_Item<T>( this.ValuesGetter, "tp_EGM_NE107_Category4", this.TextResourceManager ));
			}
		}
		
		public FmtInf_EGM_NE107_Category_Item<T> _Tp_EGM_NE107_Category1; 

		public FmtInf_EGM_NE107_Category_Item<T> Tp_EGM_NE107_Category1
		{
			get
			{
				return _Tp_EGM_NE107_Category1 ?? (_Tp_EGM_NE107_Category1 = new FmtInf_EGM_NE107_Category_Item<T>( this.ValuesGetter, "tp_EGM_NE107_Category1", this.TextResourceManager ));
			}
		}
		
		/// <summary>
		/// Hands name, environment and text resource manager to EnumBase; no item is built here, so
		/// construction performs no lookups.
		/// </summary>
		public FmtInf_EGM_NE107_Category(global::System.String name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name,environment, textResourceManager)
		{
		}
		
		public IEnumerable<FmtInf_EGM_NE107_Category_Item<T>> All
		{
			get
			{
				// The yields run lazily and in this order. An item not yet read is created only
				// when enumeration reaches it.
				yield return this.Tp_EGM_NE107_Category128;
				yield return this.Tp_EGM_NE107_Category32;
				yield return this.Tp_EGM_NE107_Category16;
				yield return this.Tp_EGM_NE107_Category4;
				yield return this.Tp_EGM_NE107_Category1;
			}
		}
		
	}
}

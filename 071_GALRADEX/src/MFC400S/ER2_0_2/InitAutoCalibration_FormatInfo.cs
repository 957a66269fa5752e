/*
 * Supplies four combo items of one enumeration as lazily created properties of a single object.
 * Each item gets the ValuesGetter and TextResourceManager inherited from EnumBase and an id string
 * equal to its property name. The first read stores the item in its backing field, and later reads
 * return that stored object. All lists the items in declaration order, creating any that have not
 * yet been read.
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
	public class InitAutoCalibration_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// Cache for the item without a numeric suffix; it is null until the property is first
		/// read.
		/// </summary>
		public InitAutoCalibration_FormatInfo_Item<T> _InitAutoCalibration_FormatInfo_TextProvider; 

		public InitAutoCalibration_FormatInfo_Item<T> InitAutoCalibration_FormatInfo_TextProvider
		{
			get
			{
				// Builds the item once and keeps it in the field, so every later read returns the
				// same instance. The id passed in is this property's own name.
				return _InitAutoCalibration_FormatInfo_TextProvider ?? (_InitAutoCalibration_FormatInfo_TextProvider = new InitAutoCalibration_FormatInfo_Item<T>( this.ValuesGetter, "InitAutoCalibration_FormatInfo_TextProvider", this.TextResourceManager ));
			}
		}
		
		public InitAutoCalibration_FormatInfo_Item<T> _InitAutoCalibration_FormatInfo_TextProvider_1310359318; 

		public InitAutoCalibration_FormatInfo_Item<T> InitAutoCalibration_FormatInfo_TextProvider_1310359318
		{
			get
			{
				// Same create-once pattern. The numeric part of the id is carried into the string
				// unchanged and is only used as part of the lookup key.
				return _InitAutoCalibration_FormatInfo_TextProvider_1310359318 ?? (_InitAutoCalibration_FormatInfo_TextProvider_1310359318 = new InitAutoCalibration_FormatInfo_Item<T>( this.ValuesGetter, "InitAutoCalibration_FormatInfo_TextProvider_1310359318", this.TextResourceManager ));
			}
		}
		
		public InitAutoCalibration_FormatInfo_Item<T> _InitAutoCalibration_FormatInfo_TextProvider_2101029293; 

		public InitAutoCalibration_FormatInfo_Item<T> InitAutoCalibration_FormatInfo_TextProvider_2101029293
		{
			get
			{
				return _InitAutoCalibration_FormatInfo_TextProvider_2101029293 ?? (_InitAutoCalibration_FormatInfo_TextProvider_2101029293 = new InitAutoCalibration_FormatInfo_Item<T>( this.ValuesGetter, "InitAutoCalibration_FormatInfo_TextProvider_2101029293", this.TextResourceManager ));
			}
		}
		
		public InitAutoCalibration_FormatInfo_Item<T> _InitAutoCalibration_FormatInfo_TextProvider_93419480; 

		public InitAutoCalibration_FormatInfo_Item<T> InitAutoCalibration_FormatInfo_TextProvider_93419480
		{
			get
			{
				return _InitAutoCalibration_FormatInfo_TextProvider_93419480 ?? (_InitAutoCalibration_FormatInfo_TextProvider_93419480 = new InitAutoCalibration_FormatInfo_Item<T>( this.ValuesGetter, "InitAutoCalibration_FormatInfo_TextProvider_93419480", this.TextResourceManager ));
			}
		}
		
		/// <summary>
		/// Only forwards to EnumBase. Items are built on demand, so constructing the object
		/// performs no lookups.
		/// </summary>
		public InitAutoCalibration_FormatInfo(global::System.String name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name,environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// A deferred iterator; its items are produced in the order below each time it is
		/// enumerated.
		/// </summary>
		public IEnumerable<InitAutoCalibration_FormatInfo_Item<T>> All
		{
			get
			{
				yield return this.InitAutoCalibration_FormatInfo_TextProvider;
				yield return this.InitAutoCalibration_FormatInfo_TextProvider_1310359318;
				yield return this.InitAutoCalibration_FormatInfo_TextProvider_2101029293;
				// Last of the four items; the sequence ends here.
				yield return this.InitAutoCalibration_FormatInfo_TextProvider_93419480;
			}
		}
		
	}
}

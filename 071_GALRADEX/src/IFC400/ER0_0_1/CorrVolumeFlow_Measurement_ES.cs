/*
 * Gives five consecutive entries of a shared argument array, starting at Offset, a typed view as
 * one measurement block. Each entry is wrapped on first read and then cached. Entries Offset+0, +2
 * and +3 become plain double arguments. Entries +1 and +4 become combo arguments: a raw int is
 * matched against the items of a FormatInfo container, and a chosen item is turned back into its
 * int. ClassArguments returns the five wrappers in slot order, and StructureLength states the same
 * count. A setter copies only the incoming Value into the cached wrapper, so the getter must have
 * run first to create it.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Owns no data of its own; every wrapper reads and writes through the IArgument found in the
	/// base Arguments at Offset plus a fixed slot number.
	/// </summary>
	public class CorrVolumeFlow_Measurement_ES : ContractBase
	{
		/// <summary>
		/// Index of the first of five slots. For example, Offset 10 maps the properties to
		/// Arguments[10] through Arguments[14], so at least five entries must exist from Offset
		/// onward.
		/// </summary>
		public int Offset { get; }

		public CorrVolumeFlow_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager) { Offset = offset; }
		
						#region CorrVolumeFlow_Measurement

		/// <summary>
		/// Public cache for slot 0; null means not yet created, and the getter fills it on the next
		/// read.
		/// </summary>
		public TypedArgument<double> _CorrVolumeFlow_Measurement;
		
		/// <summary>
		/// Wraps slot Offset+0 as a plain TypedArgument&lt;T&gt;, with no combo lookup.
		/// </summary>
		private TypedArgument<T> CreateCorrVolumeFlow_Measurement<T>()
		{
			var argument = Arguments[Offset];
			return new TypedArgument<T>(argument, TextResourceManager);
		}
		
		public TypedArgument<double> CorrVolumeFlow_Measurement
		{
			get
			{
				// Creates the wrapper on the first read and hands the same instance to every later
				// caller, so all readers share one wrapper.
				return _CorrVolumeFlow_Measurement ?? (_CorrVolumeFlow_Measurement = CreateCorrVolumeFlow_Measurement<double>());
			}
			set
			{
				// The passed wrapper is not stored; only its Value is copied into the existing
				// one, which must already have been created through the getter.
				_CorrVolumeFlow_Measurement.Value = value.Value;
			}
		}

		#endregion
		#region EinheitVolumen

		
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42198_32_EinheitVolumen_Clone_0;
		
		private Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42198_32_EinheitVolumen_Clone_0<T>()
		{
			// A new container is built for each wrapper; its All items are both the list the combo
			// offers and the set the lookups search.
			var enumContainer = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T>("gdc_42198_32_EinheitVolumen_Clone_0", Environment, TextResourceManager);
			var argument = Arguments[Offset + 1];
			// Maps a raw value to the first item whose Value is equal under
			// EnumFieldConverter<T>.Equality; a value no item matches yields null. The reverse
			// conversion below turns an item's int Value back into T.
			return new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T>(argument, TextResourceManager, new TypedArgumentConversion<T, Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>>((a, v) => {
						return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
					}), new TypedArgumentConversion<Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
		}
		
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42198_32_EinheitVolumen_Clone_0
		{
			get
			{
				return _Gdc_42198_32_EinheitVolumen_Clone_0 ?? (_Gdc_42198_32_EinheitVolumen_Clone_0 = CreateGdc_42198_32_EinheitVolumen_Clone_0<int>());
			}
			set
			{
				_Gdc_42198_32_EinheitVolumen_Clone_0.Value = value.Value;
			}
		}

		#endregion
		#region gdc_01688_28_SE_CONT_MIN_VFLOW

		public TypedArgument<double> _Gdc_01688_28_SE_CONT_MIN_VFLOW;
		
		private TypedArgument<T> CreateGdc_01688_28_SE_CONT_MIN_VFLOW<T>()
		{
			// Slot Offset+2, a plain double.
			var argument = Arguments[Offset + 2];
			return new TypedArgument<T>(argument, TextResourceManager);
		}
		
		public TypedArgument<double> Gdc_01688_28_SE_CONT_MIN_VFLOW
		{
			get
			{
				return _Gdc_01688_28_SE_CONT_MIN_VFLOW ?? (_Gdc_01688_28_SE_CONT_MIN_VFLOW = CreateGdc_01688_28_SE_CONT_MIN_VFLOW<double>());
			}
			set
			{
				_Gdc_01688_28_SE_CONT_MIN_VFLOW.Value = value.Value;
			}
		}

		#endregion
		#region gdc_01687_28_SE_CONT_MAX_VFLOW

		public TypedArgument<double> _Gdc_01687_28_SE_CONT_MAX_VFLOW;
		
		private TypedArgument<T> CreateGdc_01687_28_SE_CONT_MAX_VFLOW<T>()
		{
			// Slot Offset+3, a plain double.
			var argument = Arguments[Offset + 3];
			return new TypedArgument<T>(argument, TextResourceManager);
		}
		
		public TypedArgument<double> Gdc_01687_28_SE_CONT_MAX_VFLOW
		{
			get
			{
				return _Gdc_01687_28_SE_CONT_MAX_VFLOW ?? (_Gdc_01687_28_SE_CONT_MAX_VFLOW = CreateGdc_01687_28_SE_CONT_MAX_VFLOW<double>());
			}
			set
			{
				_Gdc_01687_28_SE_CONT_MAX_VFLOW.Value = value.Value;
			}
		}

		#endregion
		#region CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask

		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask;
		
		private CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateCorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask<T>()
		{
			var enumContainer = new CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
			// Slot Offset+4, converted through the mask's two-item container in the same way as
			// slot Offset+1.
			var argument = Arguments[Offset + 4];
			return new CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(argument, TextResourceManager, new TypedArgumentConversion<T, CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((a, v) => {
						return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
					}), new TypedArgumentConversion<CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
		}
		
		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask
		{
			get
			{
				return _CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask ?? (_CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask = CreateCorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask<int>());
			}
			set
			{
				_CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value;
			}
		}

		#endregion	
		/// <summary>
		/// Number of slots this block takes, from Offset through Offset+4; it must match the
		/// indices used above and the count ClassArguments yields.
		/// </summary>
		public int StructureLength => 5;
				
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
								// Goes through the getters, so enumerating creates any wrappers
								// not yet built. The yield order is slot order 0 to 4.
								yield return CorrVolumeFlow_Measurement;
								
								yield return Gdc_42198_32_EinheitVolumen_Clone_0;
								
								yield return Gdc_01688_28_SE_CONT_MIN_VFLOW;
								
								yield return Gdc_01687_28_SE_CONT_MAX_VFLOW;
								
								yield return CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask;
				
			}
		}
		
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				// This block supplies no text resources, so the sequence is empty.
				yield break;
			}
		}
	}
}

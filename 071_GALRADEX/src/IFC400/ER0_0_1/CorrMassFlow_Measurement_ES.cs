/*
 * Exposes five consecutive entries of a shared argument array as typed properties, starting at a
 * caller-given Offset. Three slots are wrapped as double arguments. Two slots are wrapped as combo
 * arguments that map their raw int to and from a fixed list of enum items. Each wrapper is built
 * on the first read of its property and cached in its backing field, and later writes copy only
 * the Value into that cached wrapper. ClassArguments hands the wrappers out in slot order, and
 * StructureLength reports how many slots the class spans.
 */
using System.Linq;

namespace IFC400.ER0_0_1
{
	#region Classes

	#region CorrMassFlow_Measurement_ES

	/// <summary>
	/// Arguments, Environment and TextResourceManager are used below but not declared here; they
	/// come from ContractBase.
	/// </summary>
	public class CorrMassFlow_Measurement_ES: HMI.Core.ContractGeneration.ContractBase
	{


		/// <summary>
		/// This is the index of the first slot in Arguments, and slot k is read from
		/// Arguments[Offset + k]. With Offset 10, the five properties read indices 10 through 14.
		/// </summary>
		public int Offset { get; }

		public CorrMassFlow_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
  : base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}


		#region CorrMassFlow_Measurement

		/// <summary>
		/// Slot 0 is wrapped without conversion delegates, unlike the combo slots 1 and 4.
		/// </summary>
		private global::HMI.Core.TypedArgument<T> CreateCorrMassFlow_Measurement<T>()
		{
			return new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}

		/// <summary>
		/// The getter creates the wrapper once through ?? and caches it. The setter copies
		/// value.Value into the cached wrapper instead of replacing it, so references to the
		/// wrapper taken earlier see later writes.
		/// </summary>
		public global::HMI.Core.TypedArgument<double> CorrMassFlow_Measurement { get => _CorrMassFlow_Measurement ?? (_CorrMassFlow_Measurement = CreateCorrMassFlow_Measurement<double>()); set { _CorrMassFlow_Measurement.Value = value.Value; } }
		public HMI.Core.TypedArgument<double> _CorrMassFlow_Measurement;

		#endregion
		#region Gdc_42210_32_EinheitMassendurchfluss_Clone_0

		/// <summary>
		/// Slot 1 is a combo argument whose raw value is matched against the items of its own enum
		/// container.
		/// </summary>
		private global::IFC400.ER0_0_1.Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42210_32_EinheitMassendurchfluss_Clone_0<T>()
		{
			// A new container is built on each call, and both lambdas below capture it. The items
			// they search are therefore the same objects passed as allValues.
			var enumContainer = new global::IFC400.ER0_0_1.Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo<T>("gdc_42210_32_EinheitMassendurchfluss_Clone_0", Environment, TextResourceManager);
			// toComboMember walks enumContainer.All in order and returns the first item whose int
			// Value passes EnumFieldConverter<T>.Equality against raw value v, or null when none
			// does. fromComboMember turns an item's int Value back into T.
			return new global::IFC400.ER0_0_1.Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, global::IFC400.ER0_0_1.Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>>((a, v) => (enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)))), new HMI.Core.TypedArgumentConversion<global::IFC400.ER0_0_1.Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>, T>((a, e) => (global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value))), enumContainer.All);
		}

		/// <summary>
		/// Created lazily like CorrMassFlow_Measurement. The setter copies only the raw Value,
		/// leaving the item list and conversions of the cached wrapper as they were.
		/// </summary>
		public global::IFC400.ER0_0_1.Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42210_32_EinheitMassendurchfluss_Clone_0 { get => _Gdc_42210_32_EinheitMassendurchfluss_Clone_0 ?? (_Gdc_42210_32_EinheitMassendurchfluss_Clone_0 = CreateGdc_42210_32_EinheitMassendurchfluss_Clone_0<int>()); set { _Gdc_42210_32_EinheitMassendurchfluss_Clone_0.Value = value.Value; } }
		public global::IFC400.ER0_0_1.Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42210_32_EinheitMassendurchfluss_Clone_0;

		#endregion
		#region Gdc_01695_28_SE_CONT_MIN_MFLOW

		/// <summary>
		/// Slot 2 is a plain double argument, built the same way as slot 0.
		/// </summary>
		private global::HMI.Core.TypedArgument<T> CreateGdc_01695_28_SE_CONT_MIN_MFLOW<T>()
		{
			return new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}

		public global::HMI.Core.TypedArgument<double> Gdc_01695_28_SE_CONT_MIN_MFLOW { get => _Gdc_01695_28_SE_CONT_MIN_MFLOW ?? (_Gdc_01695_28_SE_CONT_MIN_MFLOW = CreateGdc_01695_28_SE_CONT_MIN_MFLOW<double>()); set { _Gdc_01695_28_SE_CONT_MIN_MFLOW.Value = value.Value; } }
		public HMI.Core.TypedArgument<double> _Gdc_01695_28_SE_CONT_MIN_MFLOW;

		#endregion
		#region Gdc_01694_28_SE_CONT_MAX_MFLOW

		/// <summary>
		/// Slot 3 is also a plain double argument, read from Arguments[Offset + 3].
		/// </summary>
		private global::HMI.Core.TypedArgument<T> CreateGdc_01694_28_SE_CONT_MAX_MFLOW<T>()
		{
			return new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}

		public global::HMI.Core.TypedArgument<double> Gdc_01694_28_SE_CONT_MAX_MFLOW { get => _Gdc_01694_28_SE_CONT_MAX_MFLOW ?? (_Gdc_01694_28_SE_CONT_MAX_MFLOW = CreateGdc_01694_28_SE_CONT_MAX_MFLOW<double>()); set { _Gdc_01694_28_SE_CONT_MAX_MFLOW.Value = value.Value; } }
		public HMI.Core.TypedArgument<double> _Gdc_01694_28_SE_CONT_MAX_MFLOW;

		#endregion
		#region CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask

		/// <summary>
		/// Slot 4 is a combo argument built like slot 1, but over the two-item
		/// Forward_Cyclic_Telegram_Mask list.
		/// </summary>
		private global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateCorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask<T>()
		{
			var enumContainer = new global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
			// For a raw value v, the lookup tries
			// Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text first and
			// Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text second, because All yields them in
			// that order. If both items carry the same Value, the Disabled item is returned. If
			// neither matches, the combo member is null.
			return new global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((a, v) => (enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)))), new HMI.Core.TypedArgumentConversion<global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((a, e) => (global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value))), enumContainer.All);
		}

		public global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask { get => _CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask ?? (_CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask = CreateCorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask<int>()); set { _CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value; } }
		public global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask;

		#endregion

		/// <summary>
		/// This must equal the number of slots read above, Offset + 0 through Offset + 4, so adding
		/// or removing a slot changes it too.
		/// </summary>
		public int StructureLength { get => 5; }

		/// <summary>
		/// Yields the wrappers in slot order through their property getters, so enumerating creates
		/// any wrapper not yet read.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				yield return CorrMassFlow_Measurement;
				yield return Gdc_42210_32_EinheitMassendurchfluss_Clone_0;
				yield return Gdc_01695_28_SE_CONT_MIN_MFLOW;
				yield return Gdc_01694_28_SE_CONT_MAX_MFLOW;
				yield return CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask;
			}
		}

		/// <summary>
		/// Yields nothing, so this structure contributes no text resources of its own.
		/// </summary>
		public System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
	}

	#endregion

		#endregion
}

/*
 * Exposes five consecutive entries of a shared argument array, starting at Offset, as typed
 * arguments: three plain double arguments and two int arguments that each have a fixed list of
 * choices. Each wrapper is created by a private Create method on the first read of its property
 * and then cached in a public field. The two choice arguments are built with a fresh entry
 * container and a pair of conversions that map raw values to entries and back. ClassArguments
 * lists the five in slot order.
 */
using HMI.Core.ContractGeneration;
using System;
using System.Linq;

namespace IFC400.ER0_0_1
{
	public class MassFlow_Measurement_ES : ContractBase
	{
		public HMI.Core.TypedArgument<double> MassFlow_Measurement
		{
			get => _MassFlow_Measurement ?? (_MassFlow_Measurement = CreateMassFlow_Measurement<double>());
			// The setter copies only Value into the cached wrapper and does not replace it, so
			// other holders of the wrapper see the change; going through the getter creates the
			// wrapper first if the field is still null.
			set => MassFlow_Measurement.Value = value.Value;
		}
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42210_32_EinheitMassendurchfluss_Clone_0
		{
			// The raw int in slot Offset + 1 is mapped through the entry container built in the
			// Create method. The setter copies only Value across through the base
			// TypedArgument<int>.
			get => _Gdc_42210_32_EinheitMassendurchfluss_Clone_0 ?? (_Gdc_42210_32_EinheitMassendurchfluss_Clone_0 = CreateGdc_42210_32_EinheitMassendurchfluss_Clone_0<int>());
			set => ((HMI.Core.TypedArgument<int>)_Gdc_42210_32_EinheitMassendurchfluss_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value;
		}
		public HMI.Core.TypedArgument<double> Gdc_01695_28_SE_CONT_MIN_MFLOW
		{
			get => _Gdc_01695_28_SE_CONT_MIN_MFLOW ?? (_Gdc_01695_28_SE_CONT_MIN_MFLOW = CreateGdc_01695_28_SE_CONT_MIN_MFLOW<double>());
			set => _Gdc_01695_28_SE_CONT_MIN_MFLOW.Value = value.Value;
		}
		public HMI.Core.TypedArgument<double> Gdc_01694_28_SE_CONT_MAX_MFLOW
		{
			get => _Gdc_01694_28_SE_CONT_MAX_MFLOW ?? (_Gdc_01694_28_SE_CONT_MAX_MFLOW = CreateGdc_01694_28_SE_CONT_MAX_MFLOW<double>());
			set => _Gdc_01694_28_SE_CONT_MAX_MFLOW.Value = value.Value;
		}
		public MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> MassFlow_Measurement_Forward_Cyclic_Telegram_Mask
		{
			get => _MassFlow_Measurement_Forward_Cyclic_Telegram_Mask ?? (_MassFlow_Measurement_Forward_Cyclic_Telegram_Mask = CreateMassFlow_Measurement_Forward_Cyclic_Telegram_Mask<int>());
			set => ((HMI.Core.TypedArgument<int>)_MassFlow_Measurement_Forward_Cyclic_Telegram_Mask).Value = ((HMI.Core.TypedArgument<int>)value).Value;
		}

		public MassFlow_Measurement_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		/// <summary>
		/// Slot Offset + 0; the generic T lets the property choose the value type, here double.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateMassFlow_Measurement<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}

		/// <summary>
		/// Builds a new entry container on each call; because the property caches the result, this
		/// normally runs once, and the lambdas keep that container alive. Reading maps a raw value
		/// v to the first entry whose Value passes EnumFieldConverter&lt;T&gt;.Equality, or to null
		/// when no entry matches. Writing converts an entry back with ConvertFrom. The same All
		/// sequence is passed in as the list of offered values.
		/// </summary>
		private Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42210_32_EinheitMassendurchfluss_Clone_0<T>()
		{
			var enumContainer = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo<T>("gdc_42210_32_EinheitMassendurchfluss_Clone_0", Environment, TextResourceManager);
			return new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
		}

		/// <summary>
		/// Slots Offset + 2 and Offset + 3 are read the same way as slot Offset + 0.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateGdc_01695_28_SE_CONT_MIN_MFLOW<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}

		private HMI.Core.TypedArgument<T> CreateGdc_01694_28_SE_CONT_MAX_MFLOW<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}

		/// <summary>
		/// Same pattern as the unit argument, but over the telegram mask entries and at slot Offset
		/// + 4, the last slot inside StructureLength.
		/// </summary>
		private MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateMassFlow_Measurement_Forward_Cyclic_Telegram_Mask<T>()
		{
			var enumContainer = new MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("MassFlow_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
			return new MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
		}

		/// <summary>
		/// Public caches; reading one directly returns null until its property has been read.
		/// </summary>
		public HMI.Core.TypedArgument<double> _MassFlow_Measurement;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42210_32_EinheitMassendurchfluss_Clone_0;
		public HMI.Core.TypedArgument<double> _Gdc_01695_28_SE_CONT_MIN_MFLOW;
		public HMI.Core.TypedArgument<double> _Gdc_01694_28_SE_CONT_MAX_MFLOW;
		public MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _MassFlow_Measurement_Forward_Cyclic_Telegram_Mask;

		public int Offset { get; }

		/// <summary>
		/// Matches the five slots read, Offset + 0 to Offset + 4; DeviceVariable_Measurements_ES
		/// places the next child five slots later.
		/// </summary>
		public int StructureLength => 5;

		/// <summary>
		/// Reading this sequence creates any wrapper not yet built. With Offset 0 it yields the
		/// arguments for indices 0, 1, 2, 3 and 4, in that order.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				yield return MassFlow_Measurement;
				yield return Gdc_42210_32_EinheitMassendurchfluss_Clone_0;
				yield return Gdc_01695_28_SE_CONT_MIN_MFLOW;
				yield return Gdc_01694_28_SE_CONT_MAX_MFLOW;
				yield return MassFlow_Measurement_Forward_Cyclic_Telegram_Mask;
			}
		}

		/// <summary>
		/// Empty: these arguments contribute no text resources of their own.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
	}
}

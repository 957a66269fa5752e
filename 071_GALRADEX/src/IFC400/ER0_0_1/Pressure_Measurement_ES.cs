/*
 * Groups three consecutive device arguments into one structure: a double pressure reading, a
 * pressure unit chosen from the unit list, and a forward cyclic telegram mask chosen from a
 * two-item list. The constructor stores an offset into the shared argument array. Each property
 * wraps the argument at offset + 0, + 1 or + 2 on its first read and caches the wrapper. The two
 * choice properties first build their list container and the delegates that map a raw int to an
 * item and back, and only then create the typed argument.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using TextResources;
using HMI.Base;
using Components.Contract;
namespace IFC400.ER0_0_1
{
	#region Structure
	
	public class Pressure_Measurement_ES : HMI.Core.ContractGeneration.ContractBase
	{
		#region Private Fields
		public HMI.Core.TypedArgument<double> _Pressure_Measurement;
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42185_32_unit_pressure_Clone_0;
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _Pressure_Measurement_Forward_Cyclic_Telegram_Mask;
		#endregion Private Fields
		#region Constructors
		public Pressure_Measurement_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
			// Offset is the index of this structure's first argument. For an offset of 5, the
			// three properties read Arguments[5], Arguments[6] and Arguments[7].
			Offset = offset;
		}
		
		#endregion Constructors
		#region Properties
		public int Offset { get; }
		
		private HMI.Core.TypedArgument<T> CreatePressure_Measurement<T>() {
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}
		public HMI.Core.TypedArgument<double> Pressure_Measurement {
			get {
				return _Pressure_Measurement ?? (_Pressure_Measurement = CreatePressure_Measurement<double>());
			}
			set {
				// Copies only value.Value into the cached wrapper, so the object handed out by the
				// getter keeps its identity.
				_Pressure_Measurement.Value = value.Value;
			}
		}
		
		private Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42185_32_unit_pressure_Clone_0<T>() {
			// Each wrapper gets its own container. The container's items are built lazily, the
			// first time the list is enumerated.
			var enumContainer = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo<T>("gdc_42185_32_unit_pressure_Clone_0", Environment, TextResourceManager);
			// The conversion delegates close over enumContainer, so every lookup searches this
			// same container and its cached items.
			return new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager,
				// to combo member
				new HMI.Core.TypedArgumentConversion<T, Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
				// from combo member
				new HMI.Core.TypedArgumentConversion<Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
				enumContainer.All);
		}
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42185_32_unit_pressure_Clone_0 {
			get {
				// Closes T as int, so both conversion directions go between the argument's int and
				// the item's int Value.
				return _Gdc_42185_32_unit_pressure_Clone_0 ?? (_Gdc_42185_32_unit_pressure_Clone_0 = CreateGdc_42185_32_unit_pressure_Clone_0<int>());
			}
			set {
				_Gdc_42185_32_unit_pressure_Clone_0.Value = value.Value;
			}
		}
		
		private Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreatePressure_Measurement_Forward_Cyclic_Telegram_Mask<T>() {
			var enumContainer = new Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("Pressure_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
			// Same construction as the unit list, but bound to the third slot, Offset + 2, and to
			// the two-item mask list.
			return new Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
				// to combo member
				new HMI.Core.TypedArgumentConversion<T, Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
				// from combo member
				new HMI.Core.TypedArgumentConversion<Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
				enumContainer.All);
		}
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> Pressure_Measurement_Forward_Cyclic_Telegram_Mask {
			get {
				return _Pressure_Measurement_Forward_Cyclic_Telegram_Mask ?? (_Pressure_Measurement_Forward_Cyclic_Telegram_Mask = CreatePressure_Measurement_Forward_Cyclic_Telegram_Mask<int>());
			}
			set {
				_Pressure_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value;
			}
		}
		/// <summary>
		/// Matches the three Offset-relative slots used by the properties above: + 0, + 1 and + 2.
		/// </summary>
		public int StructureLength { get { return 3; } }
		
		/// <summary>
		/// Yields the three wrappers in slot order and creates any that have not been built yet.
		/// </summary>
		public IEnumerable<HMI.Core.IArgument> ClassArguments {
			get {
				yield return Pressure_Measurement;
				yield return Gdc_42185_32_unit_pressure_Clone_0;
				yield return Pressure_Measurement_Forward_Cyclic_Telegram_Mask;
			}
		}
		public IEnumerable<TextResources.ITextResource> TextResources {
			get {
				// This structure contributes no text resources of its own.
				yield break;
			}
		}
		#endregion Properties
		
	}
	#endregion Structure
}

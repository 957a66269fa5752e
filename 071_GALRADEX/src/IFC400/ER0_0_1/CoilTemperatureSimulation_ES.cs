/*
 * Maps a block of five consecutive entries in a shared argument array onto typed, lazily created
 * properties: four combo arguments with fixed choice lists and one double value. Offset marks
 * where the block starts, and each Create method wraps Arguments[Offset + k] for its own fixed k.
 * Each public property builds its wrapper on first read and caches it. ClassArguments walks the
 * five properties in array order, so enumerating it creates any wrapper not yet built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using HMI.Core;
using Contract = HMI.Core.ContractGeneration;

using TextResources;

namespace IFC400.ER0_0_1
{

	public class CoilTemperatureSimulation_ES : Contract.ContractBase {

		public CoilTemperatureSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
			: base(arguments, environment, textResourceManager) {
			// Index of this block's first entry in Arguments. With StructureLength 5, an offset of
			// 10 uses entries 10 to 14, so Arguments must hold at least Offset + 5 items or the
			// first read of a later property fails on its index.
			this.Offset = offset;
		}

		public int Offset { get; }

		private Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL<T>() {
			Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo<T> enumContainer = new Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo<T>("gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL", this.Environment, this.TextResourceManager);
			// A fresh choice container is made on each call. The to-combo conversion returns the
			// first item whose Value equals the raw value under EnumFieldConverter equality, or
			// null when none matches. The from-combo conversion turns the chosen item's Int32
			// Value back into T.
			return new Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => Contract.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => Contract.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL;

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL {
			get { return _Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL ?? (_Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL = this.CreateGdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL<int>()); }
			// Copies only the Value from the given argument into the wrapper cached here. The
			// getter must have run first, because the setter neither creates the wrapper nor
			// replaces the instance.
			set { ((HMI.Core.TypedArgument<int>)_Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
		}

		private HMI.Core.TypedArgument<T> CreateGdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL<T>() {
			// Plain typed wrapper over the second entry, with no list of choices; the public
			// property uses it with double.
			return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
		}

		public HMI.Core.TypedArgument<double> _Gdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL;

		public HMI.Core.TypedArgument<double> Gdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL {
			get { return _Gdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL ?? (_Gdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL = this.CreateGdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL<double>()); }
			// Follows the same rule as the other setters: the cached wrapper must already exist,
			// and only its Value is replaced.
			set { _Gdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL.Value = value.Value; }
		}

		private Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<T> CreateGdc_42214_32_EinheitTemperatur<T>() {
			Gdc_42214_32_EinheitTemperatur_FormatInfo<T> enumContainer = new Gdc_42214_32_EinheitTemperatur_FormatInfo<T>("gdc_42214_32_EinheitTemperatur", this.Environment, this.TextResourceManager);
			// Third entry, with the same lookup and conversion scheme as the first.
			return new Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => Contract.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => Contract.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<int> _Gdc_42214_32_EinheitTemperatur;

		public Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<int> Gdc_42214_32_EinheitTemperatur {
			get { return _Gdc_42214_32_EinheitTemperatur ?? (_Gdc_42214_32_EinheitTemperatur = this.CreateGdc_42214_32_EinheitTemperatur<int>()); }
			set { ((HMI.Core.TypedArgument<int>)_Gdc_42214_32_EinheitTemperatur).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
		}

		private CoilTemperatureSimulationValid_FormatInfo_ItemTypedArgument<T> CreateCoilTemperatureSimulationValid<T>() {
			CoilTemperatureSimulationValid_FormatInfo<T> enumContainer = new CoilTemperatureSimulationValid_FormatInfo<T>("CoilTemperatureSimulationValid", this.Environment, this.TextResourceManager);
			// Fourth entry; a raw value that matches neither of the two items in
			// CoilTemperatureSimulationValid_FormatInfo.All gives a null combo member.
			return new CoilTemperatureSimulationValid_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => Contract.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => Contract.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public CoilTemperatureSimulationValid_FormatInfo_ItemTypedArgument<int> _CoilTemperatureSimulationValid;

		public CoilTemperatureSimulationValid_FormatInfo_ItemTypedArgument<int> CoilTemperatureSimulationValid {
			get { return _CoilTemperatureSimulationValid ?? (_CoilTemperatureSimulationValid = this.CreateCoilTemperatureSimulationValid<int>()); }
			set { ((HMI.Core.TypedArgument<int>)_CoilTemperatureSimulationValid).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
		}

		private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>() {
			SimulationReadOnlyFalse_FormatInfo<T> enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", this.Environment, this.TextResourceManager);
			return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => Contract.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => Contract.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

		public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse {
			get { return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = this.CreateSimulationReadOnlyFalse<int>()); }
			set { ((HMI.Core.TypedArgument<int>)_SimulationReadOnlyFalse).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
		}

		/// <summary>
		/// Fixed count of entries this block takes from Arguments, matching the offsets 0 to 4 used
		/// by the Create methods.
		/// </summary>
		public int StructureLength { get { return 5; } }

		public IEnumerable<HMI.Core.IArgument> ClassArguments { get { 
				yield return Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL;
				yield return Gdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL;
				yield return Gdc_42214_32_EinheitTemperatur;
				yield return CoilTemperatureSimulationValid;
				yield return SimulationReadOnlyFalse;
				}
			 }

		public IEnumerable<ITextResource> TextResources { get { 
				// Yields nothing, so this block adds no text resources of its own.
				yield break;  
				}
			 }	 
	}

}

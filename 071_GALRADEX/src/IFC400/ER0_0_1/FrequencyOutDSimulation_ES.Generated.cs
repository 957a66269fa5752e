/*
 * Exposes five consecutive entries of the shared Arguments array, starting at Offset, as typed
 * properties. Four of them are selection lists. Each of their getters builds, once, a FormatInfo
 * container under a fixed name and wraps the argument slot in an ItemTypedArgument. Two lambdas
 * translate between the raw value and a container item. The fifth entry is a plain double.
 * ClassArguments returns all five in slot order, and StructureLength reports the same count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Base;
using HMI.Core.Services;
using TextResources;
using Communication;
using Components.Contract;
using ChangeLogService.Contract;
using DeviceSnapshotService.Contract;
using DeviceBackupService.Contract;
using CurrentOutputService.Contract;
using MeasurementValuesService.Contract;
using NE107.Contract;
using NE107.Plugin.Contract;
using NE107.Lib;
using DeviceIdentificationService.Contract;
using SimulationService.Contract;
using DensityCalibrationService.Contract;
using EventLogService.Contract;
using DeviceMetaInfo;
using OpticheckDiagnosisService.Contract;
using GenericCalibration.Plugin.Contract;
using GenericCalibration.Service.Contract;
using AboutService.Contract;
using EGDService.Contract;
using DeviceModel;
using IFC400.ER0_0_1;
namespace IFC400.ER0_0_1
{
	public class FrequencyOutDSimulation_ES: ContractBase
	{
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_10017_28_FO_D_Simulation_Control;
		public TypedArgument<double> _Gdc_10018_28_FO_D_Simulation_Value;
		public Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<int> _Gdc_04406_32_unit_Hz;
		public FrequencyOutDSimulationValid_FormatInfo_ItemTypedArgument<int> _FrequencyOutDSimulationValid;
		public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
		/// <summary>
		/// Index of this structure's first slot in Arguments. With Offset 10, the five properties
		/// read slots 10 through 14.
		/// </summary>
		public int Offset
		{
			get;
		}
		public FrequencyOutDSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset): base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
		private Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_10017_28_FO_D_Simulation_Control<T>()
		{
			var enumContainer = new Gdc_10017_28_FO_D_Simulation_Control_FormatInfo<T>("gdc_10017_28_FO_D_Simulation_Control", Environment, TextResourceManager);
			// toComboMember returns the first container item whose int Value equals the raw value,
			// or null when none matches. fromComboMember turns the chosen item's int Value back
			// into T. Both lambdas capture enumContainer, so every lookup reuses its cached items.
			return new Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_10017_28_FO_D_Simulation_Control
		{
			get
			{
				// The wrapper is created on first read and cached, so it stays bound to
				// Arguments[Offset + 0] for the object's lifetime.
				return _Gdc_10017_28_FO_D_Simulation_Control ?? (_Gdc_10017_28_FO_D_Simulation_Control = CreateGdc_10017_28_FO_D_Simulation_Control<int>());
			}
			set
			{
				// Only the value is copied into the existing wrapper, so the cached instance and
				// its slot binding are kept. Reading value.Value throws NullReferenceException
				// when null is assigned.
				Gdc_10017_28_FO_D_Simulation_Control.Value = value.Value;
			}
		}
		private TypedArgument<T> CreateGdc_10018_28_FO_D_Simulation_Value<T>()
		{
			// The double value needs no item list, so a plain TypedArgument wraps slot Offset + 1.
			return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public TypedArgument<double> Gdc_10018_28_FO_D_Simulation_Value
		{
			get
			{
				return _Gdc_10018_28_FO_D_Simulation_Value ?? (_Gdc_10018_28_FO_D_Simulation_Value = CreateGdc_10018_28_FO_D_Simulation_Value<double>());
			}
			set
			{
				Gdc_10018_28_FO_D_Simulation_Value.Value = value.Value;
			}
		}
		private Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<T> CreateGdc_04406_32_unit_Hz<T>()
		{
			var enumContainer = new Gdc_04406_32_unit_Hz_FormatInfo<T>("gdc_04406_32_unit_Hz", Environment, TextResourceManager);
			// Uses the same lookup and conversion lambdas as the control argument, over the
			// gdc_04406_32_unit_Hz list at slot Offset + 2.
			return new Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<int> Gdc_04406_32_unit_Hz
		{
			get
			{
				return _Gdc_04406_32_unit_Hz ?? (_Gdc_04406_32_unit_Hz = CreateGdc_04406_32_unit_Hz<int>());
			}
			set
			{
				Gdc_04406_32_unit_Hz.Value = value.Value;
			}
		}
		private FrequencyOutDSimulationValid_FormatInfo_ItemTypedArgument<T> CreateFrequencyOutDSimulationValid<T>()
		{
			var enumContainer = new FrequencyOutDSimulationValid_FormatInfo<T>("FrequencyOutDSimulationValid", Environment, TextResourceManager);
			// Slot Offset + 3. Here the container name matches the item-type prefix rather than a
			// gdc id.
			return new FrequencyOutDSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public FrequencyOutDSimulationValid_FormatInfo_ItemTypedArgument<int> FrequencyOutDSimulationValid
		{
			get
			{
				return _FrequencyOutDSimulationValid ?? (_FrequencyOutDSimulationValid = CreateFrequencyOutDSimulationValid<int>());
			}
			set
			{
				FrequencyOutDSimulationValid.Value = value.Value;
			}
		}
		private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
		{
			var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
			return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
		{
			get
			{
				return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
			}
			set
			{
				SimulationReadOnlyFalse.Value = value.Value;
			}
		}
		/// <summary>
		/// Counts the slots read, Offset + 0 through Offset + 4. It must change together with those
		/// indexes and with ClassArguments.
		/// </summary>
		public int StructureLength
		{
			get
			{
				return 5;
			}
		}
		/// <summary>
		/// Yields the arguments in slot order. Enumerating it creates any wrapper not built yet.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return Gdc_10017_28_FO_D_Simulation_Control;
				yield return Gdc_10018_28_FO_D_Simulation_Value;
				yield return Gdc_04406_32_unit_Hz;
				yield return FrequencyOutDSimulationValid;
				yield return SimulationReadOnlyFalse;
			}
		}
		/// <summary>
		/// Yields nothing, so this structure contributes no text resources of its own.
		/// </summary>
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
	}
}

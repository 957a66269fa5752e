/*
 * Provides the two-entry selection list that FrequencyOutDSimulation_ES builds under the name
 * gdc_10017_28_FO_D_Simulation_Control, along with the typed-argument wrapper that binds it to an
 * argument slot. The container creates each entry lazily from the inherited ValuesGetter and a
 * per-entry id, and All lists the entries in a fixed order. The wrapper re-exposes its base combo
 * argument through IComboTypedArgument<T, IStandardComboMember<T>>.
 */
using System.Collections.Generic;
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
	public class Gdc_10017_28_FO_D_Simulation_Control_FormatInfo<T>: EnumBase, ILocalizable
	{
		/// <summary>
		/// Public backing fields. A null stored here makes the next property read create a new
		/// entry.
		/// </summary>
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T> _Gdc_10017_36_0_Text;
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T> _Gdc_10017_36_1_Text;
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager): base(name, environment, textResourceManager)
		{
		}
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T> Gdc_10017_36_0_Text
		{
			get
			{
				// Built once and reused. The id passed here selects this entry's data from
				// ValuesGetter.
				return _Gdc_10017_36_0_Text ?? (_Gdc_10017_36_0_Text = new Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_10017_36_0_Text", TextResourceManager));
			}
		}
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T> Gdc_10017_36_1_Text
		{
			get
			{
				return _Gdc_10017_36_1_Text ?? (_Gdc_10017_36_1_Text = new Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_10017_36_1_Text", TextResourceManager));
			}
		}
		/// <summary>
		/// FrequencyOutDSimulation_ES searches this sequence with FirstOrDefault. This order
		/// therefore decides which entry is returned if two entries share a Value.
		/// </summary>
		public IEnumerable<Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Gdc_10017_36_0_Text;
				yield return Gdc_10017_36_1_Text;
			}
		}
	}
	public class Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return ValueAsCombo;
			}
			set
			{
				// Throws InvalidCastException for any member that is not this list's item type.
				ValueAsCombo = (Gdc_10017_28_FO_D_Simulation_Control_FormatInfo_Item<T>)value;
			}
		}
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Converts element by element and lazily, so the base list is enumerated anew on
				// each pass.
				foreach (var e in AllValues)
				{
					yield return e;
				}
			}
		}
	}
}

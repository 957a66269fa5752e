/*
 * Provides a two-entry selection list together with its typed-argument wrapper and entry type. The
 * container creates each entry lazily from the ValuesGetter it inherits from EnumBase and a
 * per-entry id, and All lists the entries in a fixed order. Each entry converts its fields from
 * that data on first access and caches them. The wrapper re-exposes its base combo argument
 * through IComboTypedArgument<T, IStandardComboMember<T>>, so code that knows only
 * IStandardComboMember<T> can list and set entries.
 */
using System;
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
	public class Gdc_24275_28_SCO_Simulation_Control_FormatInfo<T>: EnumBase, ILocalizable
	{
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T> _Gdc_24275_36_0_Text;
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T> _Gdc_24275_36_1_Text;
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager): base(name, environment, textResourceManager)
		{
		}
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T> Gdc_24275_36_0_Text
		{
			get
			{
				// The id string is the key for this entry's data. The entry is built on first read
				// and cached, so all callers share one instance.
				return _Gdc_24275_36_0_Text ?? (_Gdc_24275_36_0_Text = new Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_24275_36_0_Text", TextResourceManager));
			}
		}
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T> Gdc_24275_36_1_Text
		{
			get
			{
				return _Gdc_24275_36_1_Text ?? (_Gdc_24275_36_1_Text = new Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_24275_36_1_Text", TextResourceManager));
			}
		}
		public IEnumerable<Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>> All
		{
			get
			{
				// Fixed order: the 0 entry comes before the 1 entry. A FirstOrDefault search over
				// All returns whichever matching entry comes first.
				yield return Gdc_24275_36_0_Text;
				yield return Gdc_24275_36_1_Text;
			}
		}
	}
	public class Gdc_24275_28_SCO_Simulation_Control_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
				// Accepts only Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>. Any other
				// member type throws InvalidCastException.
				ValueAsCombo = (Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>)value;
			}
		}
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Lazily re-yields the base list as IStandardComboMember<T>, enumerating it again
				// on each pass.
				foreach (var e in AllValues)
				{
					yield return e;
				}
			}
		}
	}
	/// <summary>
	/// Reads each field of one entry from dataGetter under its id on first access. A companion flag
	/// marks the field as read, so a parsed null or 0 is not converted again.
	/// </summary>
	public class Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item<T>: IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;
		private string _Name;
		private bool _Name_isParsed;
		private string _Help;
		private bool _Help_isParsed;
		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// The flag is set before Convert runs. If Convert throws, later reads return
					// null without a retry.
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					// Parsed as int here. The interface member below converts the int to T.
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// These interface members convert the cached values on every read: Value to T, and Name
		/// and Help to ITextResource.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}

/*
 * Serves a two-entry selection list whose entries are looked up by id through the ValuesGetter
 * that CurrentOutCSimulationValid_FormatInfo<T> inherits from EnumBase. Each item reads its Name,
 * Help, Value, Image and ExtraInformation through EnumFieldConverter on first access and keeps the
 * result for later reads. The ItemTypedArgument class re-exposes its base combo argument through
 * IComboTypedArgument<T, IStandardComboMember<T>>. Callers that know only IStandardComboMember<T>
 * can therefore read, set and list the same items.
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
	public class CurrentOutCSimulationValid_FormatInfo<T>: EnumBase, ILocalizable
	{
		/// <summary>
		/// Backing fields for the properties below. They are public, so storing null here makes the
		/// next property read build a fresh item.
		/// </summary>
		public CurrentOutCSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
		public CurrentOutCSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
		public CurrentOutCSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager): base(name, environment, textResourceManager)
		{
		}
		public CurrentOutCSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
		{
			get
			{
				// The item is created on first read and reused after, so every caller shares it
				// and its cached fields. The id string is the key the shared ValuesGetter is
				// queried with.
				return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new CurrentOutCSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
			}
		}
		public CurrentOutCSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
		{
			get
			{
				return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new CurrentOutCSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
			}
		}
		/// <summary>
		/// Yields SimulationValidValue0_Text, then SimulationValidValue1_Text, creating either one
		/// that has not been read yet. Every enumeration returns the same cached instances.
		/// </summary>
		public IEnumerable<CurrentOutCSimulationValid_FormatInfo_Item<T>> All
		{
			get
			{
				yield return SimulationValidValue0_Text;
				yield return SimulationValidValue1_Text;
			}
		}
	}
	public class CurrentOutCSimulationValid_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, CurrentOutCSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public CurrentOutCSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutCSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutCSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CurrentOutCSimulationValid_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
				// The cast needs a CurrentOutCSimulationValid_FormatInfo_Item<T>. Any other
				// IStandardComboMember<T> implementation throws InvalidCastException here.
				ValueAsCombo = (CurrentOutCSimulationValid_FormatInfo_Item<T>)value;
			}
		}
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields the base list element by element to present it as
				// IStandardComboMember<T>. Because this is lazy, the base AllValues is enumerated
				// anew on every pass.
				foreach (var e in AllValues)
				{
					yield return e;
				}
			}
		}
	}
	public class CurrentOutCSimulationValid_FormatInfo_Item<T>: IStandardComboMember<T>
	{
		/// <summary>
		/// Lookup shared with the owning container. Together with id, it supplies the raw data that
		/// every property below converts.
		/// </summary>
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;
		private string _Name;
		/// <summary>
		/// A flag is used instead of a null or zero check, so a parsed null string or a parsed 0 is
		/// also cached and not converted again.
		/// </summary>
		private bool _Name_isParsed;
		private string _Help;
		private bool _Help_isParsed;
		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public CurrentOutCSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
					// null without retrying.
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
		/// The interface view converts the cached int Value to T, and the cached Name and Help
		/// strings to ITextResource. It does this on every read, because only the raw string and
		/// int values are cached.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}

/*
 * Maps a block of eleven consecutive entries of the shared Arguments array, starting at Offset,
 * onto typed device identification properties. Each property wraps its slot on first read and
 * caches the wrapper in a public backing field, so later reads return the same object. The device
 * type slot is wrapped as a combo argument whose entries come from a named enumeration container.
 * ClassArguments walks the properties in slot order, and enumerating it creates every wrapper not
 * yet built.
 */
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;
using HMI.Core;
using System.Linq;
using System;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;

namespace GALRADEX.ER1_0_0
{
	public partial class DeviceIdentificationService
	{
		/// <summary>
		/// Backing caches for the lazily built wrappers; each stays null until its property is
		/// first read, and the setters below write through these fields without creating them.
		/// </summary>
		public TypedArgument<string> _Par_53000_DeviceSerialNumber;
		public TypedArgument<string> _Par_53028_Device_V_Number;
		public TypedArgument<string> _Par_53012_ElectronicRevision;
		public TypedArgument<string> _Par_53200_MainMcuFirmwareVersion;
		public TypedArgument<string> _Par_53212_SensorFirmwareVersion;
		public TypedArgument<string> _Par_53236_BleMcuFirmwareVersion;
		public TypedArgument<string> _Par_53248_LocalDispFirmwareVersion;
		public TypedArgument<DateTime> _Par_53056_DeviceProductionDate;
		public TypedArgument<string> _Par_50614_LongTagName;
		public BaseDTMType_FormatInfo_ItemTypedArgument<int> _BaseDTMType;
		public TypedArgument<string> _Par_50610_ShortTagName;

		/// <summary>
		/// Contract identifier string exposed statically; nothing in this class reads it.
		/// </summary>
		public static string ContractId = "HMI.Core.Services.DeviceIdentification.Service.EntryPointDeviceIdentification";

		/// <summary>
		/// Index of this class's first slot in Arguments; slot k lives at Offset + k, for k from 0
		/// to StructureLength - 1.
		/// </summary>
		public Int32 Offset { get; }

		/// <summary>
		/// Stores the starting slot only; no argument is read here, and each slot is first indexed
		/// when its property is read.
		/// </summary>
		public DeviceIdentificationService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset) : base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		/// <summary>
		/// Wraps slot Offset + 0 with the text resource manager; with Offset 0 this reads
		/// Arguments[0], and an array shorter than the slot makes the indexing throw at this point.
		/// </summary>
		private TypedArgument<T> CreatePar_53000_DeviceSerialNumber<T>()
		{
			return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
		}

		public TypedArgument<string> Par_53000_DeviceSerialNumber
		{
			get
			{
				// The first read builds and stores the wrapper; every later read returns that
				// cached instance.
				return _Par_53000_DeviceSerialNumber ?? (_Par_53000_DeviceSerialNumber = CreatePar_53000_DeviceSerialNumber<string>());
			}
			// Copies only the inner value into the cached wrapper instead of replacing it, so
			// holders of the old reference see the change; the getter must have run before, or the
			// backing field is still null.
			set
			{
				_Par_53000_DeviceSerialNumber.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_53028_Device_V_Number<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}

		public TypedArgument<string> Par_53028_Device_V_Number
		{
			get
			{
				return _Par_53028_Device_V_Number ?? (_Par_53028_Device_V_Number = CreatePar_53028_Device_V_Number<string>());
			}
			set
			{
				_Par_53028_Device_V_Number.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_53012_ElectronicRevision<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}

		public TypedArgument<string> Par_53012_ElectronicRevision
		{
			get
			{
				return _Par_53012_ElectronicRevision ?? (_Par_53012_ElectronicRevision = CreatePar_53012_ElectronicRevision<string>());
			}
			set
			{
				_Par_53012_ElectronicRevision.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_53200_MainMcuFirmwareVersion<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}

		public TypedArgument<string> Par_53200_MainMcuFirmwareVersion
		{
			get
			{
				return _Par_53200_MainMcuFirmwareVersion ?? (_Par_53200_MainMcuFirmwareVersion = CreatePar_53200_MainMcuFirmwareVersion<string>());
			}
			set
			{
				_Par_53200_MainMcuFirmwareVersion.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_53212_SensorFirmwareVersion<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
		}

		public TypedArgument<string> Par_53212_SensorFirmwareVersion
		{
			get
			{
				return _Par_53212_SensorFirmwareVersion ?? (_Par_53212_SensorFirmwareVersion = CreatePar_53212_SensorFirmwareVersion<string>());
			}
			set
			{
				_Par_53212_SensorFirmwareVersion.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_53236_BleMcuFirmwareVersion<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
		}

		public TypedArgument<string> Par_53236_BleMcuFirmwareVersion
		{
			get
			{
				return _Par_53236_BleMcuFirmwareVersion ?? (_Par_53236_BleMcuFirmwareVersion = CreatePar_53236_BleMcuFirmwareVersion<string>());
			}
			set
			{
				_Par_53236_BleMcuFirmwareVersion.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_53248_LocalDispFirmwareVersion<T>()
		{
			// Slot numbers follow declaration order, so the firmware entries take Offset + 3 to
			// Offset + 6; for example, Offset 20 puts the local display firmware at Arguments[26].
			return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
		}

		public TypedArgument<string> Par_53248_LocalDispFirmwareVersion
		{
			get
			{
				return _Par_53248_LocalDispFirmwareVersion ?? (_Par_53248_LocalDispFirmwareVersion = CreatePar_53248_LocalDispFirmwareVersion<string>());
			}
			set
			{
				_Par_53248_LocalDispFirmwareVersion.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_53056_DeviceProductionDate<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
		}

		public TypedArgument<DateTime> Par_53056_DeviceProductionDate
		{
			get
			{
				return _Par_53056_DeviceProductionDate ?? (_Par_53056_DeviceProductionDate = CreatePar_53056_DeviceProductionDate<DateTime>());
			}
			set
			{
				_Par_53056_DeviceProductionDate.Value = value.Value;
			}
		}

		private TypedArgument<T> CreatePar_50614_LongTagName<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
		}

		public TypedArgument<string> Par_50614_LongTagName
		{
			get
			{
				return _Par_50614_LongTagName ?? (_Par_50614_LongTagName = CreatePar_50614_LongTagName<string>());
			}
			set
			{
				_Par_50614_LongTagName.Value = value.Value;
			}
		}

		/// <summary>
		/// Builds the enumeration container named BaseDTMType and wraps slot Offset + 9 as a combo
		/// argument. The first lambda maps a raw value to the first container entry that
		/// EnumFieldConverter finds equal, or to the default when none matches. The second converts
		/// a chosen entry back into a raw value, and the full entry list is passed along as the
		/// selectable values.
		/// </summary>
		private BaseDTMType_FormatInfo_ItemTypedArgument<T> CreateBaseDTMType<T>()
		{
			var enumContainer = new BaseDTMType_FormatInfo<T>("BaseDTMType", Environment, TextResourceManager);
			return new BaseDTMType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 9], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public BaseDTMType_FormatInfo_ItemTypedArgument<int> BaseDTMType
		{
			get
			{
				return _BaseDTMType ?? (_BaseDTMType = CreateBaseDTMType<int>());
			}
			// Both sides are viewed as TypedArgument<int>, so only the inner value moves; the
			// cached combo wrapper and its entry list stay as they are.
			set
			{
				((TypedArgument<int>)_BaseDTMType).Value = ((TypedArgument<int>)value).Value;
			}
		}

		private TypedArgument<T> CreatePar_50610_ShortTagName<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
		}

		public TypedArgument<string> Par_50610_ShortTagName
		{
			get
			{
				return _Par_50610_ShortTagName ?? (_Par_50610_ShortTagName = CreatePar_50610_ShortTagName<string>());
			}
			set
			{
				_Par_50610_ShortTagName.Value = value.Value;
			}
		}

		/// <summary>
		/// Equals the eleven slots, Offset + 0 through Offset + 10, that the properties above
		/// index.
		/// </summary>
		public Int32 StructureLength
		{
			get { return 11; }
		}

        /// <summary>
        /// Yields the eleven properties in slot order. Being an iterator, it does nothing until it
        /// is enumerated, and then it creates any wrapper not yet built.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return Par_53000_DeviceSerialNumber;
				yield return Par_53028_Device_V_Number;
				yield return Par_53012_ElectronicRevision;
				yield return Par_53200_MainMcuFirmwareVersion;
				yield return Par_53212_SensorFirmwareVersion;
				yield return Par_53236_BleMcuFirmwareVersion;
				yield return Par_53248_LocalDispFirmwareVersion;
				yield return Par_53056_DeviceProductionDate;
				yield return Par_50614_LongTagName;
				yield return BaseDTMType;
				yield return Par_50610_ShortTagName;
			}
		}

        /// <summary>
        /// Yields an empty sequence, so this class contributes no text resources.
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

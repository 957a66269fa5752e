/*
 * Implements the device identification and BLE login history contracts on top of the slot
 * properties, mostly by forwarding each contract member to the matching slot wrapper. Members with
 * no backing slot return null, false or fixed numbers. The constructor reads several slots up
 * front to build the identification list, the BLE argument list and the available device types, so
 * the argument array must already hold those slots when it runs. Connection state is a plain flag
 * that starts as true.
 */
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.Contract;
using TextResources;
using System.Collections.Generic;
using DeviceMetaInfo;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.IO;
using HMI.Core.DeviceAccess;
using HMI.Base.Communication;
using HMIContracts.Internationalization;


namespace GALRADEX.ER1_0_0
{
	public partial class DeviceIdentificationService : ContractBase, IDeviceIdentificationServiceContract, IBleLoginHistoryServiceContract
	{
		/// <summary>
		/// Fixed codes for the squawk and BLE switch states: 1 means enabled or on, and 0 means
		/// disabled or off.
		/// </summary>
		public int SquawkEnabled { get { return 1; } }

		public int SquawkDisabled { get { return 0; } }

		public int BleOn { get { return 1; } }

		public int BleOff { get { return 0; } }

		public string DeviceImagePath { get { throw new NotImplementedException(); } }

		public void UpdateCurrentDeviceType(int value)
		{
            throw new NotImplementedException();
        }

		public bool UpdateDeviceTypeDependentParameters() { throw new NotImplementedException(); }

		/// <summary>
		/// Filled once by the constructor from the BaseDTMType entries and not reassigned
		/// afterwards.
		/// </summary>
		public IList<IDeviceTypeInfo> AvailableDeviceTypes { get; }

		/// <summary>
		/// First available device type, or null when the BaseDTMType container supplied no entries.
		/// </summary>
		public IDeviceTypeInfo CurrentDeviceType { get { return AvailableDeviceTypes.FirstOrDefault(); } }

		public IEnumerable<IArgument> GetDynamicDeviceIdentificationArguments()
		{
			return null;
		}

		public bool UseNativeIdentification { get { return false; } }

		public TypedArgument<int> ManufacturerDeviceTypeCode { get { return null; } }

		public TypedArgument<int> ManufacturerDeviceSubTypeCode { get { return null; } }

		public TypedArgument<int> DeviceRevision { get { return null; } }

		public TypedArgument<int> ManufacturerId { get { return null; } }

		public TypedArgument<int> PrimaryMeasurementValue { get { return null; } }

		public bool IsSILAvailable()
		{
			return false;
		}

		public IEnumerable<IArgument> GetSILReadableArguments()
		{
			return null;
		}

		/// <summary>
		/// Assigned once in the constructor, which sets the order of its entries.
		/// </summary>
		public IArgument[] IdentificationArguments { get; private set; }

		TypedArgument<int> IDeviceIdentificationServiceContract.BLEConnection { get { return null; } }

		/// <summary>
		/// Contract-facing aliases that return the same cached wrapper as the underlying slot
		/// property, so reading either name yields one shared object.
		/// </summary>
		public TypedArgument<string> SerialNumber
		{
			get { return Par_53000_DeviceSerialNumber; }
		}

		public string ElectronicRevisionDefaultValue { get { return null; } }

		public TypedArgument<string> ElectronicRevision
		{
			get { return Par_53012_ElectronicRevision; }
		}

		public TypedArgument<string> DataModelVersion
		{
			get { return null; }
		}

		public TypedArgument<int> Squawk
		{
			get { return null; }
		}

		public TypedArgument<string> Tag
		{
			get { return Par_50614_LongTagName; }
		}

		public TypedArgument<string> ERConverterNumber
		{
			get { return null; }
		}

		public TypedArgument<long> ConverterSerial
		{
			get { return null; }
		}

		public TypedArgument<string> CGRawNumber
		{
			get { return null; }
		}

		public TypedArgument<string> CGProductionNumber
		{
			get { return null; }
		}

		public TypedArgument<string> SensorVNumber
		{
			get { return Par_53028_Device_V_Number; }
		}

		public TypedArgument<string> ConverterVNumber
		{
			get { return null; }
		}

		public IArgument[] BleArguments { get; }

		/// <summary>
		/// Login history is reported as unsupported, and each login history argument below, along
		/// with the clear action, returns null.
		/// </summary>
		public bool IsLoginHistorySupported { get { return false; } }

		public TypedArgument<int> LoginHistoryYear { get { return null; } }

		public TypedArgument<int> LoginHistoryMonth { get { return null; } }

		public TypedArgument<int> LoginHistoryDay { get { return null; } }

		public TypedArgument<int> LoginHistoryHour { get { return null; } }

		public TypedArgument<int> LoginHistoryMinute { get { return null; } }

		public TypedArgument<int> LoginHistorySecond { get { return null; } }

		public TypedArgument<int> LoginHistoryCentisecond { get { return null; } }

		public TypedArgument<string> ReadSuccessfulLoginEntry1 { get { return null; } }

		public TypedArgument<string> ReadSuccessfulLoginEntry2 { get { return null; } }

		public TypedArgument<string> ReadSuccessfulLoginEntry3 { get { return null; } }

		public TypedArgument<string> ReadFailedLoginEntry1 { get { return null; } }

		public TypedArgument<string> ReadFailedLoginEntry2 { get { return null; } }

		public TypedArgument<string> ReadFailedLoginEntry3 { get { return null; } }

		public IArgument ClearLoginHistory { get { return null; } }

		public TypedArgument<string> BleFirmwareVersion
		{
			get { return Par_53236_BleMcuFirmwareVersion; }
		}

		public IComboTypedArgument<int, IStandardComboMember<int>> BluetoothAccessLevel
		{
			get
			{
				return null;
			}
		}

		public int AutoSquawk { get { return 0; } }

		public bool HasAutoSquawk { get { return false; } }
		/// <summary>
		/// Backing flag for IsDeviceConnected; it starts true and changes only through that setter.
		/// </summary>
		private bool isDeviceConnected = true;

		public IDeviceObject ConnectionEnsurer { get; } = new DefaultGdcDeviceObjectId("53000.33");

		public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

		/// <summary>
		/// Chains straight to the base constructor rather than to the offset constructor, so Offset
		/// keeps its default of 0 and slot k is Arguments[k]; the text resource manager handed on
		/// is null.
		/// </summary>
		public DeviceIdentificationService(IHmiContractContext context) : base(context.Arguments, context.Environment, null)
		{
			BleArguments = new IArgument[] { Par_53236_BleMcuFirmwareVersion };

			// The identification order is the tag first when present, then electronic revision,
			// serial number, V number, the four firmware versions and the production date, giving
			// nine entries with the tag.
			var ids = new List<IArgument>();

			if (this.Tag != null)
				ids.Add(Tag);

			ids.AddRange(new IArgument[]
			{
					ElectronicRevision,
					SerialNumber,
					SensorVNumber,
					Par_53200_MainMcuFirmwareVersion,
					Par_53212_SensorFirmwareVersion,
					Par_53236_BleMcuFirmwareVersion,
					Par_53248_LocalDispFirmwareVersion,
					Par_53056_DeviceProductionDate
			});


			IdentificationArguments = ids.ToArray();

			// Reading BaseDTMType here builds the combo wrapper. Each of its entries becomes one
			// DeviceTypeInfo, with Help copied into Description, and an empty entry list leaves
			// AvailableDeviceTypes empty.
			IComboTypedArgument<int, IStandardComboMember<int>> devicesTypes = BaseDTMType;
			AvailableDeviceTypes = new List<IDeviceTypeInfo>(devicesTypes.AllValues.Select(deviceType => new DeviceTypeInfo()
			{
				Name = deviceType.Name,
				Value = deviceType.Value,
				Description = deviceType.Help
			}));
		}


		/// <summary>
		/// Returns false for any access level passed in, including null.
		/// </summary>
		public bool InBTReadOnlyMode(IComboTypedArgument<int, IStandardComboMember<int>> bluetoothAccessLevel)
		{
			return false;
		}

		/// <summary>
		/// Returns the big image of the supplied source, and a null source makes this throw.
		/// </summary>
		public Stream GetDeviceImage(DeviceMetaInfo.DeviceImages imagesSource)
        {
			
			return imagesSource.BigImage;
        }

		public TypedArgument<string> FirmwareVersion
		{
			get { return Par_53200_MainMcuFirmwareVersion; }
		}

		/// <summary>
		/// A fixed device family that does not depend on any slot value.
		/// </summary>
		public DeviceType BaseDeviceType
		{
			get { return DeviceMetaInfo.DeviceType.EntryLevelRadar; }
		}

		public TypedArgument<long> ElectronicSerialNumber
		{
			get { return null; }
		}

		public TypedArgument<string> SensorFirmware
		{
			get { return Par_53212_SensorFirmwareVersion; }
		}

		public TypedArgument<string> BLEFirmware
		{
			get { return Par_53236_BleMcuFirmwareVersion; }
		}

		public TypedArgument<string> RadarFirmware
		{
			get { return null; }
		}

		public TypedArgument<string> LocalDisplayFirmware
		{
			get { return Par_53248_LocalDispFirmwareVersion; }
		}

		public IArgument DeviceProductionDate
		{
			get { return Par_53056_DeviceProductionDate; }
		}

		public IArgument DeviceCalibrationDate
		{
			get { return null; }
		}

		public bool IsDeviceConnected
		{
			get { return isDeviceConnected; }
			set { isDeviceConnected = value; }
		}
	}
}

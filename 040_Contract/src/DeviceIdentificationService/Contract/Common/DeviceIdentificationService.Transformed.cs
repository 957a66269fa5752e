/*
 * Declares contracts with no behaviour. Two HMI contracts expose device and Bluetooth
 * identification values as HMI.Core argument objects. Two service interfaces offer asynchronous
 * reads, many returning tuples that pair a status or flag with a payload. An observer callback, a
 * device-type description, a metadata shape and a three-valued BLEConnection enum complete the
 * set. IDeviceTypeInfo links the contract side and the service side: AvailableDeviceTypes,
 * CurrentDeviceType and DeviceTypes all use it.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using HMI.Core;
using HMI.Core.Utils;

#pragma warning disable 169
#pragma warning disable 219
#pragma warning disable 414

namespace DeviceIdentificationService.Contract.Common
{
#region [ Interface Skeleton Classes ]

    /// <summary>
    /// Bluetooth-side contract; extending IHmiContract lets it stand wherever that base contract is
    /// expected.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public interface IBleDeviceIdentificationServiceContract : global::HMI.Core.IHmiContract
    {
        /// <summary>
        /// An array of the untyped IArgument base, so it can hold arguments of any value type, such
        /// as the Int32 and String ones below.
        /// </summary>
        global::HMI.Core.IArgument[] BleArguments { get;  }
        /// <summary>
        /// The login-history timestamp is split into seven separate Int32 arguments, one per field
        /// from year down to centiseconds, rather than a single date value.
        /// </summary>
        global::HMI.Core.TypedArgument<global::System.Int32> LoginHistoryYear { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> LoginHistoryMonth { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> LoginHistoryDay { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> LoginHistoryHour { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> LoginHistoryMinute { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> LoginHistorySecond { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> LoginHistoryCentisecond { get;  }
        /// <summary>
        /// Three successful and three failed entries each have a fixed property per slot, so a
        /// fourth entry would need new members.
        /// </summary>
        global::HMI.Core.TypedArgument<global::System.String> ReadSuccessfulLoginEntry1 { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ReadSuccessfulLoginEntry2 { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ReadSuccessfulLoginEntry3 { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ReadFailedLoginEntry1 { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ReadFailedLoginEntry2 { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ReadFailedLoginEntry3 { get;  }
        /// <summary>
        /// Declared only as the untyped IArgument, unlike its typed neighbours.
        /// </summary>
        global::HMI.Core.IArgument ClearLoginHistory { get;  }
        global::HMI.Core.TypedArgument<global::System.String> BleFirmwareVersion { get;  }
        /// <summary>
        /// A combo argument whose Int32 values are paired with IStandardComboMember&lt;Int32&gt;
        /// entries.
        /// </summary>
        global::HMI.Core.IComboTypedArgument<global::System.Int32, global::HMI.Core.ContractGeneration.IStandardComboMember<global::System.Int32>> BluetoothAccessLevel { get;  }
        /// <summary>
        /// Takes a combo argument as a parameter instead of reading the BluetoothAccessLevel
        /// property, so a caller may pass any combo of that type.
        /// </summary>
        global::System.Boolean InBTReadOnlyMode(global::HMI.Core.IComboTypedArgument<global::System.Int32, global::HMI.Core.ContractGeneration.IStandardComboMember<global::System.Int32>> bluetoothAccessLevel);
    }

    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public interface IDeviceIdentificationServiceContract : global::HMI.Core.IHmiContract
    {
        global::HMI.Core.IArgument[] IdentificationArguments { get;  }
        global::HMI.Core.TypedArgument<global::System.String> SerialNumber { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ERConverterNumber { get;  }
        /// <summary>
        /// Int64, unlike the String serial and number properties around it.
        /// </summary>
        global::HMI.Core.TypedArgument<global::System.Int64> ConverterSerial { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ElectronicRevision { get;  }
        global::HMI.Core.TypedArgument<global::System.String> CGProductionNumber { get;  }
        global::HMI.Core.TypedArgument<global::System.String> CGRawNumber { get;  }
        global::HMI.Core.TypedArgument<global::System.String> DataModelVersion { get;  }
        global::HMI.Core.TypedArgument<global::System.String> SensorVNumber { get;  }
        global::HMI.Core.TypedArgument<global::System.String> ConverterVNumber { get;  }
        global::HMI.Core.TypedArgument<global::System.String> Tag { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> Squawk { get;  }
        /// <summary>
        /// A plain String rather than an argument wrapper.
        /// </summary>
        global::System.String DeviceImagePath { get;  }
        global::System.Collections.Generic.IList<global::DeviceIdentificationService.Contract.ServiceModel.IDeviceTypeInfo> AvailableDeviceTypes { get;  }
        global::DeviceIdentificationService.Contract.ServiceModel.IDeviceTypeInfo CurrentDeviceType { get;  }
        /// <summary>
        /// Takes an Int32, the same type as IDeviceTypeInfo.Value. CurrentDeviceType has only a
        /// getter on this contract, so this method is its only declared way to change it.
        /// </summary>
        void UpdateCurrentDeviceType(global::System.Int32 value);
        /// <summary>
        /// An Int32 argument, not the BLEConnection enum declared in the ServiceModel namespace.
        /// </summary>
        global::HMI.Core.TypedArgument<global::System.Int32> BLEConnection { get;  }
        global::System.Boolean UseHARTIdentification { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> HARTManufacturerDeviceTypeCode { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> HARTDeviceRevision { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> HARTManufacturerId { get;  }
        global::HMI.Core.TypedArgument<global::System.Int32> PrimaryMeasurementValue { get;  }
        /// <summary>
        /// These four are plain Int32 properties rather than TypedArgument wrappers.
        /// </summary>
        global::System.Int32 SquawkEnabled { get;  }
        global::System.Int32 SquawkDisabled { get;  }
        global::System.Int32 BleOn { get;  }
        global::System.Int32 BleOff { get;  }
        /// <summary>
        /// The image source is passed in as a DeviceMetaInfo.DeviceImages value; the result is a
        /// raw Stream.
        /// </summary>
        global::System.IO.Stream GetDeviceImage(global::DeviceMetaInfo.DeviceImages imagesSource);
        global::System.Boolean UpdateDeviceTypeDependentParameters();
        /// <summary>
        /// A lazily typed sequence, kept apart from the fixed IdentificationArguments array.
        /// </summary>
        global::System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> GetDynamicDeviceIdentificationArguments();
    }

#endregion

}

namespace DeviceIdentificationService.Contract.ServiceModel
{


#region [ Interface Skeleton Classes ]

    /// <summary>
    /// Explicit values 0, 1 and 2; Unknown is a third state beside ON and OFF, so a switch on this
    /// enum has three cases.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public enum BLEConnection
    {
        ON = 0,
        OFF = 1,
        Unknown = 2
    }

    /// <summary>
    /// Bluetooth service; extends IService and returns every read as a Task.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public interface IBleDeviceInfo : global::HMI.Core.Services.IService
    {
        global::System.Threading.Tasks.Task<global::System.ValueTuple<global::System.Boolean, global::System.String>> ReadBluetoothFwVersion();
        /// <summary>
        /// forceUpdate is optional and defaults to false in both this method and the next.
        /// </summary>
        global::System.Threading.Tasks.Task<global::System.ValueTuple<global::System.Boolean, global::System.String>> ReadBluetoothAccessLevel(global::System.Boolean forceUpdate = false);
        global::System.Threading.Tasks.Task<global::System.Boolean> InBluetoothReadOnlyMode(global::System.Boolean forceUpdate = false);
        /// <summary>
        /// Pairs a RequestStatus with InfoItems, while IDeviceInfo.ReadInfo uses OperationResult
        /// for the same shape.
        /// </summary>
        global::System.Threading.Tasks.Task<global::System.ValueTuple<global::HMI.Core.DeviceAccess.RequestStatus, global::System.Collections.Generic.IEnumerable<global::DeviceIdentificationService.Contract.ServiceModel.InfoItem>>> ReadInfo();
        /// <summary>
        /// Returns a single LoginHistoryItem with no accompanying flag, unlike GetLoginHistory.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DeviceIdentificationService.Contract.ServiceModel.LoginHistoryItem> GetCurrentLogin();
        global::System.Threading.Tasks.Task<global::System.ValueTuple<global::System.Boolean, global::System.Collections.Generic.IEnumerable<global::DeviceIdentificationService.Contract.ServiceModel.LoginHistoryItem>>> GetLoginHistory();
        global::System.Threading.Tasks.Task<global::System.Boolean> ClearLoginHistory();
    }

    /// <summary>
    /// Device service; unlike the contract, it declares a setter on CurrentDeviceType.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public interface IDeviceInfo : global::HMI.Core.Services.IService
    {
        global::System.Threading.Tasks.Task<global::System.ValueTuple<global::System.Boolean, global::System.String>> ReadDeviceTag();
        /// <summary>
        /// The Stream overload is excluded from the web generator, while the Base64 variant below
        /// takes the same imageId and returns a String without that attribute.
        /// </summary>
        [global::HMI.Core.Utils.SkipFromWebGeneratorAttribute]
        global::System.Threading.Tasks.Task<global::System.IO.Stream> GetDeviceImageById(global::System.String imageId);
        global::System.Threading.Tasks.Task<global::System.String> GetDeviceImageByIdAsBase64(global::System.String imageId);
        global::System.Threading.Tasks.Task<global::DeviceIdentificationService.Contract.ServiceModel.IMetaInfo> ReadMetaInfo();
        global::System.Threading.Tasks.Task<global::System.ValueTuple<global::HMI.Core.Utils.OperationResult, global::System.Collections.Generic.IEnumerable<global::DeviceIdentificationService.Contract.ServiceModel.InfoItem>>> ReadInfo();
        /// <summary>
        /// The duration is a TimeSpan; squawkStarted is optional and defaults to null.
        /// </summary>
        global::System.Threading.Tasks.Task<global::System.Boolean> Squawk(global::System.TimeSpan squawkDuration, global::System.Action squawkStarted = null);
        global::System.Threading.Tasks.Task<global::System.ValueTuple<global::System.Boolean, global::DeviceIdentificationService.Contract.ServiceModel.HwIdentificationData>> ReadHwIdentification();
        global::System.Threading.Tasks.Task<global::DeviceIdentificationService.Contract.ServiceModel.BLEConnection> GetBLEConnection();
        global::System.Collections.Generic.IList<global::DeviceIdentificationService.Contract.ServiceModel.IDeviceTypeInfo> DeviceTypes { get;  }
        global::DeviceIdentificationService.Contract.ServiceModel.IDeviceTypeInfo CurrentDeviceType { get; set; }
        /// <summary>
        /// A bool property alongside the DeviceTypes list.
        /// </summary>
        global::System.Boolean MultipleDeviceTypesAvailable { get;  }
        global::System.String DeviceImageFilePath { get;  }
    }

    /// <summary>
    /// Observer with a single callback that receives an IDeviceTypeInfo.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public interface IDeviceInfoServiceObserver
    {
        void OnDeviceTypeChanged(global::DeviceIdentificationService.Contract.ServiceModel.IDeviceTypeInfo deviceTypeInfo);
    }

    /// <summary>
    /// Describes one device type. Value is the Int32 key, while the other properties are text or
    /// generic resources rather than plain strings.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public interface IDeviceTypeInfo
    {
        global::System.Int32 Value {get;}
        global::TextResources.ITextResource Name {get;}
        global::TextResources.ITextResource ImagePath {get;}
        global::TextResources.IGenericValueResource<global::System.Uri> ImageUri {get;}
        global::TextResources.ITextResource Description {get;}
        /// <summary>
        /// Returns void and takes an application path string.
        /// </summary>
        void CreateImageUri(global::System.String appPath);
    }

    [global::System.Reflection.Obfuscation(Feature = "renaming", StripAfterObfuscation = true)]
    public interface IMetaInfo
    {
        global::System.String Name { get;  }
        [HMI.Core.Utils.SkipFromWebGeneratorAttribute]
        global::System.IO.Stream Image { get;  }
        global::System.String ImageId { get;  }
        global::DeviceMetaInfo.DeviceType DeviceType { get;  }

    }

#endregion

}

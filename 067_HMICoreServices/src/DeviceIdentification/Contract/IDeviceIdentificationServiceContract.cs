/*
 * Extends the basic device identification contract with the arguments that identify a connected
 * device: serial numbers, firmware and revision strings, tag, Bluetooth settings, production and
 * calibration dates, and manufacturer codes. The plain int members SquawkEnabled, AutoSquawk,
 * SquawkDisabled, BleOn and BleOff are declared alongside the Squawk and BLEConnection arguments.
 * Its methods return a device image for a chosen source, update parameters that depend on the
 * device type, and list dynamic and SIL-readable arguments.
 */
using System.Collections.Generic;
using System.IO;
using HMI.Core.ContractGeneration;
using HMI.Core.Utils;
using DeviceMetaInfo;
using IArgument = HMI.Core.IArgument;

namespace HMI.Core.Services.DeviceIdentification.Contract;

public interface IDeviceIdentificationServiceContract : IBasicDeviceIdentificationServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    IArgument[] IdentificationArguments { get; }
    TypedArgument<string> SerialNumber { get; }
    TypedArgument<long> ElectronicSerialNumber { get; }
    TypedArgument<string> ERConverterNumber { get; }
    bool IsDeviceConnected { get; set; }
    TypedArgument<string> FirmwareVersion { get; }
    TypedArgument<long> ConverterSerial { get; }
    string ElectronicRevisionDefaultValue { get; }
    TypedArgument<string> ElectronicRevision { get; }
    TypedArgument<string> CGProductionNumber { get; }
    TypedArgument<string> CGRawNumber { get; }
    TypedArgument<string> DataModelVersion { get; }
    TypedArgument<string> SensorVNumber { get; }
    TypedArgument<string> ConverterVNumber { get; }
    TypedArgument<string> Tag { get; }
    TypedArgument<int> Squawk { get; }
    TypedArgument<string> SensorFirmware { get; }
    TypedArgument<string> BleFirmwareVersion { get; }
    IComboTypedArgument<int, IStandardComboMember<int>> BluetoothAccessLevel { get; }
    /// <summary>
    /// Takes the access level argument as a parameter instead of reading the BluetoothAccessLevel
    /// property, so any combo argument of that type can be tested.
    /// </summary>
    bool InBTReadOnlyMode(IComboTypedArgument<int, IStandardComboMember<int>> bluetoothAccessLevel);
    TypedArgument<string> RadarFirmware { get; }
    TypedArgument<string> LocalDisplayFirmware { get; }
    IArgument DeviceProductionDate { get; }
    IArgument DeviceCalibrationDate { get; }
    DeviceType BaseDeviceType { get; }
    TypedArgument<int> BLEConnection { get; }
    HMI.Base.Communication.IDeviceObject ConnectionEnsurer { get; }
    TypedArgument<int> DeviceRevision { get; }
    TypedArgument<int> ManufacturerId { get; }
    TypedArgument<int> ManufacturerDeviceTypeCode { get; }
    TypedArgument<int> ManufacturerDeviceSubTypeCode { get; }
    int SquawkEnabled { get; }
    int AutoSquawk { get; }
    int SquawkDisabled { get; }
    bool HasAutoSquawk { get; }
    int BleOn { get; }
    int BleOff { get; }
    Stream GetDeviceImage(DeviceImages imagesSource);
    bool UpdateDeviceTypeDependentParameters();
    IEnumerable<IArgument> GetDynamicDeviceIdentificationArguments();
    bool IsSILAvailable();
    IEnumerable<IArgument> GetSILReadableArguments();
}

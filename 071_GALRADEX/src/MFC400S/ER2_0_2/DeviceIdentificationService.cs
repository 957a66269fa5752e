/*
 * Maps a flat device argument array onto named, typed parameters for identification, Bluetooth and
 * login history, and publishes them through several HMI contracts. Each parameter has a create
 * method that wraps one fixed slot, Arguments[Offset + k], and a property that builds that wrapper
 * on first read and caches it in a public backing field. Setters copy only the Value into the
 * cached wrapper. The slots run from Offset to Offset + 34, with DeviceTags handed the block that
 * starts at Offset + 1, and ClassArguments walks them in slot order. The context constructor uses
 * Offset 0 and builds the BleArguments and IdentificationArguments groups at once, while the
 * four-argument constructor only records the offset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Components.Contract;
using DeviceIdentificationService.Contract.Common;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Most contract members here forward to the typed properties below or return fixed values. So
    /// a caller that reaches the same parameter through two interfaces gets the same cached
    /// wrapper, with Tag as the exception.
    /// </summary>
    public class DeviceIdentificationService : ContractBase, IBleDeviceIdentificationServiceContract, IHmiContract, IDeviceIdentificationServiceContract
    {
        /// <summary>
        /// Each public backing field stays null until its property is first read. After that it
        /// holds the single wrapper for its slot, which every alias hands out.
        /// </summary>
        public BluetoothAccessLevel_FormatInfo_ItemTypedArgument<int> _BluetoothAccessLevel;
        /// <summary>
        /// Holds the DeviceTags sub-structure that starts at Offset + 1. It is created by the
        /// DeviceTags property, which the context constructor reads.
        /// </summary>
        public DeviceTags _DeviceTags;
        public TypedArgument<long> _ConverterSerialNumber;
        public TypedArgument<string> _SerialNumber;
        public TypedArgument<string> _CGProduction;
        public TypedArgument<string> _VSensorNumber;
        public TypedArgument<string> _VConverterNumber;
        public TypedArgument<string> _BleFirmwareVersion;
        public Format_SquawkFunction_ItemTypedArgument<int> _SquawkFunction;
        public TypedArgument<int> _LoginHistory_Year;
        public TypedArgument<int> _LoginHistory_Month;
        public TypedArgument<int> _LoginHistory_Day;
        public TypedArgument<int> _LoginHistory_Hour;
        public TypedArgument<int> _LoginHistory_Minute;
        public TypedArgument<int> _LoginHistory_Second;
        public TypedArgument<int> _LoginHistory_Centisecond;
        public TypedArgument<int> _HistoryEntry_Authentication_Successful;
        public LoginHistory_Authentication_Method_FormatInfo_ItemTypedArgument<int> _LoginHistory_Authentication_Method;
        public TypedArgument<string> _LoginHistory_MacAddress;
        public TypedArgument<string> _LoginHistory_ReadSuccessfulLoginEntry1;
        public TypedArgument<string> _LoginHistory_ReadSuccessfulLoginEntry2;
        public TypedArgument<string> _LoginHistory_ReadSuccessfulLoginEntry3;
        public TypedArgument<string> _LoginHistory_ReadFailedLoginEntry1;
        public TypedArgument<string> _LoginHistory_ReadFailedLoginEntry2;
        public TypedArgument<string> _LoginHistory_ReadFailedLoginEntry3;
        public TypedArgument<string> _LoginHistory_ClearLoginHistory;
        public TypedArgument<string> _ER_ConverterNumber;
        public TypedArgument<string> _CG_RawNumber;
        public TypedArgument<string> _DataModelVersion;
        public TypedArgument<long> _SensorId;
        public TypedArgument<string> _ElectronicRevision;

        #region RealParameter

        /// <summary>
        /// A static field that is not readonly, so it is one value shared by all instances.
        /// </summary>
        public static string ContractId = "DeviceIdentificationService.EntryPoint";
        /// <summary>
        /// The on values are the literal 1, and the off values are BTAccess.Off, which is 0 as that
        /// enum's first member. So SquawkEnabled and BleOn equal BTAccess.ReadOnly numerically, not
        /// ReadWrite.
        /// </summary>
        public int SquawkEnabled => 1;
        public int SquawkDisabled => (int) BTAccess.Off;
        public int BleOn => 1;
        public int BleOff => (int) BTAccess.Off;

        #endregion

        public string DeviceImagePath => throw new NotImplementedException();
        public IList<IDeviceTypeInfo> AvailableDeviceTypes => null;
        public IDeviceTypeInfo CurrentDeviceType => null;

        public void UpdateCurrentDeviceType(int value)
        {
            throw new NotImplementedException();
        }

        public bool UpdateDeviceTypeDependentParameters()
        {
            throw new NotImplementedException();
        }

        public IEnumerable<IArgument> GetDynamicDeviceIdentificationArguments()
        {
            return null;
        }

        /// <summary>
        /// HART identification is reported as unused, and each HART argument below returns null, so
        /// a caller must check the flag or test for null before use.
        /// </summary>
        public bool UseHARTIdentification => false;
        public TypedArgument<int> HARTManufacturerDeviceTypeCode => null;
        public TypedArgument<int> HARTDeviceRevision => null;
        public TypedArgument<int> HARTManufacturerId => null;
        public TypedArgument<int> PrimaryMeasurementValue => null;
        /// <summary>
        /// Assigned only by the context constructor, with the tag if one is valid and then six
        /// fixed identity arguments. After the four-argument constructor it stays null.
        /// </summary>
        public IArgument[] IdentificationArguments { get; private set; }

        /// <summary>
        /// Forwards to SquawkFunction, so the combo wrapper for slot Offset + 12 is returned typed
        /// as a plain TypedArgument&lt;int&gt;.
        /// </summary>
        public TypedArgument<int> Squawk => SquawkFunction;

        /// <summary>
        /// Unlike the cached properties, this builds a fresh TypedArgument&lt;string&gt; on every
        /// read. It wraps the first DeviceTags argument whose IsValid is true and passes null as
        /// the text resource manager. When no tag is valid, FirstOrDefault hands null to the
        /// wrapper.
        /// </summary>
        public TypedArgument<string> Tag => new TypedArgument<string>(
            DeviceTags.ClassArguments.Where(arg => arg.IsValid).FirstOrDefault(), null
        );

        /// <summary>
        /// These contract-named members alias the underscore-named properties, so they share the
        /// same cached wrappers and slots; for example, ERConverterNumber reads Offset + 30.
        /// </summary>
        public TypedArgument<string> ERConverterNumber => ER_ConverterNumber;
        public TypedArgument<long> ConverterSerial => ConverterSerialNumber;
        public TypedArgument<string> CGRawNumber => CG_RawNumber;
        public TypedArgument<string> CGProductionNumber => CGProduction;
        public TypedArgument<string> SensorVNumber => VSensorNumber;
        public TypedArgument<string> ConverterVNumber => VConverterNumber;
        /// <summary>
        /// Set by the context constructor to the access level (Offset + 0) and the BLE firmware
        /// version (Offset + 11). It is null after the four-argument constructor.
        /// </summary>
        public IArgument[] BleArguments { get; private set; }

        /// <summary>
        /// Explicit implementation that hands out the same BluetoothAccessLevel wrapper under the
        /// combo interface type that IBleDeviceIdentificationServiceContract declares.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> IBleDeviceIdentificationServiceContract.
            BluetoothAccessLevel => BluetoothAccessLevel;

        /// <summary>
        /// The date and time parts live at Offset + 13 through + 19. The three successful and three
        /// failed entry readers follow at Offset + 23 through + 28.
        /// </summary>
        public TypedArgument<int> LoginHistoryYear => LoginHistory_Year;
        public TypedArgument<int> LoginHistoryMonth => LoginHistory_Month;
        public TypedArgument<int> LoginHistoryDay => LoginHistory_Day;
        public TypedArgument<int> LoginHistoryHour => LoginHistory_Hour;
        public TypedArgument<int> LoginHistoryMinute => LoginHistory_Minute;
        public TypedArgument<int> LoginHistorySecond => LoginHistory_Second;
        public TypedArgument<int> LoginHistoryCentisecond => LoginHistory_Centisecond;
        public TypedArgument<string> ReadSuccessfulLoginEntry1 => LoginHistory_ReadSuccessfulLoginEntry1;
        public TypedArgument<string> ReadSuccessfulLoginEntry2 => LoginHistory_ReadSuccessfulLoginEntry2;
        public TypedArgument<string> ReadSuccessfulLoginEntry3 => LoginHistory_ReadSuccessfulLoginEntry3;
        public TypedArgument<string> ReadFailedLoginEntry1 => LoginHistory_ReadFailedLoginEntry1;
        public TypedArgument<string> ReadFailedLoginEntry2 => LoginHistory_ReadFailedLoginEntry2;
        public TypedArgument<string> ReadFailedLoginEntry3 => LoginHistory_ReadFailedLoginEntry3;

        /// <summary>
        /// The contract sees only IArgument here, although the backing argument is the string-typed
        /// one at Offset + 29.
        /// </summary>
        public IArgument ClearLoginHistory => LoginHistory_ClearLoginHistory;

        public TypedArgument<int> BLEConnection => throw new NotImplementedException();

        #region StaticParameterAccess

        /// <summary>
        /// Bluetooth access level is the first slot of the structure, Arguments[Offset]. It is
        /// wrapped as a combo whose items come from the BluetoothAccessLevel format info.
        /// </summary>
        public BluetoothAccessLevel_FormatInfo_ItemTypedArgument<int> BluetoothAccessLevel
        {
            get => _BluetoothAccessLevel ?? (_BluetoothAccessLevel = CreateBluetoothAccessLevel<int>());
            // The setter never replaces the wrapper; it copies value.Value into the existing one
            // through its TypedArgument<int> base. So the getter must have created it first, and
            // the same copy-in rule holds for every setter below.
            set => (_BluetoothAccessLevel as TypedArgument<int>).Value = (value as TypedArgument<int>).Value;
        }

        /// <summary>
        /// Created on first read with Offset + 1 as its start, passing on this contract's
        /// arguments, environment and text resources. This class's own slots resume at Offset + 6.
        /// </summary>
        public DeviceTags DeviceTags => _DeviceTags ?? (_DeviceTags = new DeviceTags(Arguments, Environment, TextResourceManager, Offset + 1));
        /// <summary>
        /// Each create method is generic only in the wrapped value type, and its slot index is
        /// fixed. Here the index is Offset + 6, so with Offset 10 the converter serial number is
        /// read from Arguments[16].
        /// </summary>
        private TypedArgument<T> CreateConverterSerialNumber<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 6], TextResourceManager);
        }

        public TypedArgument<long> ConverterSerialNumber
        {
            // The first read caches the wrapper in _ConverterSerialNumber. Later reads, the
            // ConverterSerial alias and IdentificationArguments all use that same object.
            get => _ConverterSerialNumber ?? (_ConverterSerialNumber = CreateConverterSerialNumber<long>());
            set => _ConverterSerialNumber.Value = (value as TypedArgument<long>).Value;
        }

        private TypedArgument<T> CreateSerialNumber<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 7], TextResourceManager);
        }

        public TypedArgument<string> SerialNumber
        {
            get => _SerialNumber ?? (_SerialNumber = CreateSerialNumber<string>());
            set => _SerialNumber.Value = (value as TypedArgument<string>).Value;
        }

        private TypedArgument<T> CreateCGProduction<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 8], TextResourceManager);
        }

        public TypedArgument<string> CGProduction
        {
            get => _CGProduction ?? (_CGProduction = CreateCGProduction<string>());
            set => _CGProduction.Value = (value as TypedArgument<string>).Value;
        }

        private TypedArgument<T> CreateVSensorNumber<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 9], TextResourceManager);
        }

        public TypedArgument<string> VSensorNumber
        {
            get => _VSensorNumber ?? (_VSensorNumber = CreateVSensorNumber<string>());
            set => _VSensorNumber.Value = (value as TypedArgument<string>).Value;
        }

        private TypedArgument<T> CreateVConverterNumber<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 10], TextResourceManager);
        }

        public TypedArgument<string> VConverterNumber
        {
            get => _VConverterNumber ?? (_VConverterNumber = CreateVConverterNumber<string>());
            set => _VConverterNumber.Value = (value as TypedArgument<string>).Value;
        }

        private TypedArgument<T> CreateBleFirmwareVersion<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 11], TextResourceManager);
        }

        public TypedArgument<string> BleFirmwareVersion
        {
            get => _BleFirmwareVersion ?? (_BleFirmwareVersion = CreateBleFirmwareVersion<string>());
            set => _BleFirmwareVersion.Value = (value as TypedArgument<string>).Value;
        }

        /// <summary>
        /// Squawk function is the combo-valued argument at Offset + 12. Its setter copies through
        /// the TypedArgument&lt;int&gt; base, as the access level does.
        /// </summary>
        public Format_SquawkFunction_ItemTypedArgument<int> SquawkFunction {
			get { return _SquawkFunction ?? (_SquawkFunction = CreateSquawkFunction<int>()); }
			set { (_SquawkFunction as TypedArgument<int>).Value = (value as TypedArgument<int>).Value; }
		}
        /// <summary>
        /// The seven date and time parts are separate int arguments at Offset + 13 through Offset +
        /// 19. Each is created and cached on its own, so reading Year does not create Month.
        /// </summary>
        public TypedArgument<int> LoginHistory_Year
        {
            get => _LoginHistory_Year ?? (_LoginHistory_Year = CreateLoginHistory_Year<int>());
            set => _LoginHistory_Year.Value = (value as TypedArgument<int>).Value;
        }

        public TypedArgument<int> LoginHistory_Month
        {
            get => _LoginHistory_Month ?? (_LoginHistory_Month = CreateLoginHistory_Month<int>());
            set => _LoginHistory_Month.Value = (value as TypedArgument<int>).Value;
        }

        public TypedArgument<int> LoginHistory_Day
        {
            get => _LoginHistory_Day ?? (_LoginHistory_Day = CreateLoginHistory_Day<int>());
            set => _LoginHistory_Day.Value = (value as TypedArgument<int>).Value;
        }

        public TypedArgument<int> LoginHistory_Hour
        {
            get => _LoginHistory_Hour ?? (_LoginHistory_Hour = CreateLoginHistory_Hour<int>());
            set => _LoginHistory_Hour.Value = (value as TypedArgument<int>).Value;
        }

        public TypedArgument<int> LoginHistory_Minute
        {
            get => _LoginHistory_Minute ?? (_LoginHistory_Minute = CreateLoginHistory_Minute<int>());
            set => _LoginHistory_Minute.Value = (value as TypedArgument<int>).Value;
        }

        public TypedArgument<int> LoginHistory_Second
        {
            get => _LoginHistory_Second ?? (_LoginHistory_Second = CreateLoginHistory_Second<int>());
            set => _LoginHistory_Second.Value = (value as TypedArgument<int>).Value;
        }

        public TypedArgument<int> LoginHistory_Centisecond
        {
            get => _LoginHistory_Centisecond ?? (_LoginHistory_Centisecond = CreateLoginHistory_Centisecond<int>());
            set => _LoginHistory_Centisecond.Value = (value as TypedArgument<int>).Value;
        }

        /// <summary>
        /// The authentication result of a history entry is kept as a plain int argument at Offset +
        /// 20, not as a combo.
        /// </summary>
        public TypedArgument<int> HistoryEntry_Authentication_Successful
        {
            get => _HistoryEntry_Authentication_Successful ?? (_HistoryEntry_Authentication_Successful = CreateHistoryEntry_Authentication_Successful<int>());
            set => _HistoryEntry_Authentication_Successful.Value = (value as TypedArgument<int>).Value;
        }

        /// <summary>
        /// Authentication method is combo-valued at Offset + 21 and is built like
        /// BluetoothAccessLevel, with its own format-info item list.
        /// </summary>
        public LoginHistory_Authentication_Method_FormatInfo_ItemTypedArgument<int> LoginHistory_Authentication_Method {
			get { return _LoginHistory_Authentication_Method ?? (_LoginHistory_Authentication_Method = CreateLoginHistory_Authentication_Method<int>()); }
			set { (_LoginHistory_Authentication_Method as TypedArgument<int>).Value = (value as TypedArgument<int>).Value; }
		}
        public TypedArgument<string> LoginHistory_MacAddress
        {
            get => _LoginHistory_MacAddress ?? (_LoginHistory_MacAddress = CreateLoginHistory_MacAddress<string>());
            set => _LoginHistory_MacAddress.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> LoginHistory_ReadSuccessfulLoginEntry1
        {
            get => _LoginHistory_ReadSuccessfulLoginEntry1 ?? (_LoginHistory_ReadSuccessfulLoginEntry1 = CreateLoginHistory_ReadSuccessfulLoginEntry1<string>());
            set => _LoginHistory_ReadSuccessfulLoginEntry1.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> LoginHistory_ReadSuccessfulLoginEntry2
        {
            get => _LoginHistory_ReadSuccessfulLoginEntry2 ?? (_LoginHistory_ReadSuccessfulLoginEntry2 = CreateLoginHistory_ReadSuccessfulLoginEntry2<string>());
            set => _LoginHistory_ReadSuccessfulLoginEntry2.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> LoginHistory_ReadSuccessfulLoginEntry3
        {
            get => _LoginHistory_ReadSuccessfulLoginEntry3 ?? (_LoginHistory_ReadSuccessfulLoginEntry3 = CreateLoginHistory_ReadSuccessfulLoginEntry3<string>());
            set => _LoginHistory_ReadSuccessfulLoginEntry3.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> LoginHistory_ReadFailedLoginEntry1
        {
            get => _LoginHistory_ReadFailedLoginEntry1 ?? (_LoginHistory_ReadFailedLoginEntry1 = CreateLoginHistory_ReadFailedLoginEntry1<string>());
            set => _LoginHistory_ReadFailedLoginEntry1.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> LoginHistory_ReadFailedLoginEntry2
        {
            get => _LoginHistory_ReadFailedLoginEntry2 ?? (_LoginHistory_ReadFailedLoginEntry2 = CreateLoginHistory_ReadFailedLoginEntry2<string>());
            set => _LoginHistory_ReadFailedLoginEntry2.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> LoginHistory_ReadFailedLoginEntry3
        {
            get => _LoginHistory_ReadFailedLoginEntry3 ?? (_LoginHistory_ReadFailedLoginEntry3 = CreateLoginHistory_ReadFailedLoginEntry3<string>());
            set => _LoginHistory_ReadFailedLoginEntry3.Value = (value as TypedArgument<string>).Value;
        }

        /// <summary>
        /// A string-typed argument at Offset + 29, although the contract exposes it only as
        /// IArgument.
        /// </summary>
        public TypedArgument<string> LoginHistory_ClearLoginHistory
        {
            get => _LoginHistory_ClearLoginHistory ?? (_LoginHistory_ClearLoginHistory = CreateLoginHistory_ClearLoginHistory<string>());
            set => _LoginHistory_ClearLoginHistory.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> ER_ConverterNumber
        {
            get => _ER_ConverterNumber ?? (_ER_ConverterNumber = CreateER_ConverterNumber<string>());
            set => _ER_ConverterNumber.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> CG_RawNumber
        {
            get => _CG_RawNumber ?? (_CG_RawNumber = CreateCG_RawNumber<string>());
            set => _CG_RawNumber.Value = (value as TypedArgument<string>).Value;
        }

        public TypedArgument<string> DataModelVersion
        {
            get => _DataModelVersion ?? (_DataModelVersion = CreateDataModelVersion<string>());
            set => _DataModelVersion.Value = (value as TypedArgument<string>).Value;
        }

        /// <summary>
        /// SensorId is long-typed at Offset + 33, like the converter serial number; its neighbours
        /// are strings.
        /// </summary>
        public TypedArgument<long> SensorId
        {
            get => _SensorId ?? (_SensorId = CreateSensorId<long>());
            set => _SensorId.Value = (value as TypedArgument<long>).Value;
        }

        public TypedArgument<string> ElectronicRevision
        {
            get => _ElectronicRevision ?? (_ElectronicRevision = CreateElectronicRevision<string>());
            set => _ElectronicRevision.Value = (value as TypedArgument<string>).Value;
        }

        /// <summary>
        /// The number of argument slots the structure spans: 35 covers Arguments[Offset] through
        /// Arguments[Offset + 34], the last slot read, by CreateElectronicRevision.
        /// </summary>
        public int StructureLength => 35;

        /// <summary>
        /// Yields the arguments in slot order, splicing the DeviceTags arguments in between slot
        /// Offset and slot Offset + 6. Enumerating it reads every property, so it creates and
        /// caches any wrapper not yet built. As an iterator it does nothing until enumerated, and
        /// each later enumeration walks the cached objects again.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return BluetoothAccessLevel;
                foreach (var arg in DeviceTags.ClassArguments) { yield return arg; }
                yield return ConverterSerialNumber;
                yield return SerialNumber;
                yield return CGProduction;
                yield return VSensorNumber;
                yield return VConverterNumber;
                yield return BleFirmwareVersion;
                yield return SquawkFunction;
                yield return LoginHistory_Year;
                yield return LoginHistory_Month;
                yield return LoginHistory_Day;
                yield return LoginHistory_Hour;
                yield return LoginHistory_Minute;
                yield return LoginHistory_Second;
                yield return LoginHistory_Centisecond;
                yield return HistoryEntry_Authentication_Successful;
                yield return LoginHistory_Authentication_Method;
                yield return LoginHistory_MacAddress;
                yield return LoginHistory_ReadSuccessfulLoginEntry1;
                yield return LoginHistory_ReadSuccessfulLoginEntry2;
                yield return LoginHistory_ReadSuccessfulLoginEntry3;
                yield return LoginHistory_ReadFailedLoginEntry1;
                yield return LoginHistory_ReadFailedLoginEntry2;
                yield return LoginHistory_ReadFailedLoginEntry3;
                yield return LoginHistory_ClearLoginHistory;
                yield return ER_ConverterNumber;
                yield return CG_RawNumber;
                yield return DataModelVersion;
                yield return SensorId;
                yield return ElectronicRevision;
            }
        }

        /// <summary>
        /// No text resources are supplied; the iterator ends at once, giving an empty sequence.
        /// </summary>
        public IEnumerable<ITextResource> TextResources { get {
                yield break;
            } }
        #endregion
        /// <summary>
        /// The base receives null for the text resource manager, and Offset is never assigned, so
        /// it stays 0. Every slot is therefore read from the start of context.Arguments.
        /// </summary>
        public DeviceIdentificationService(IHmiContractContext context) : base (context.Arguments, context.Environment, null) { 
            // Reading BluetoothAccessLevel and BleFirmwareVersion here creates and caches both
            // wrappers during construction.
            BleArguments = new IArgument[] { BluetoothAccessLevel, BleFirmwareVersion };
            // Picks the first DeviceTags argument whose IsValid is true. Reading DeviceTags also
            // creates it at slot 1, since Offset is 0.
            var tag = DeviceTags.ClassArguments.Where(dt => dt.IsValid).FirstOrDefault();
            var args = new List<IArgument>();
            // Without a valid tag the list leaves it out, so IdentificationArguments has six
            // entries instead of seven.
            if (tag != null)
            {
                args.Add(tag);
            }
            // This order differs from slot order: the electronic revision (Offset + 34) comes
            // second, right after the converter serial number (Offset + 6).
            args.AddRange(new IArgument[] { ConverterSerialNumber, ElectronicRevision, SerialNumber, CGProduction, VSensorNumber, VConverterNumber });
            IdentificationArguments = args.ToArray();
        }

        /// <summary>
        /// True only when the combo's selected item has value 1, which is BTAccess.ReadOnly; Off
        /// (0) and ReadWrite (2) both give false. The combo is a parameter, so it need not be this
        /// contract's own BluetoothAccessLevel.
        /// </summary>
        public bool InBTReadOnlyMode(IComboTypedArgument<int, IStandardComboMember<int>> bluetoothAccessLevel)
        {
            return bluetoothAccessLevel.ValueAsCombo.Value == (int)BTAccess.ReadOnly;
        }

        /// <summary>
        /// Gets the big image of the device from the given device images.
        /// </summary>
        /// <param name="imagesSource">The images source.</param>
        /// <returns>Stream.</returns>
        public Stream GetDeviceImage(DeviceMetaInfo.DeviceImages imagesSource) => imagesSource.BigImage;
        /// <summary>
        /// Base index of this structure in the shared argument array. Only the four-argument
        /// constructor sets it; otherwise it is 0.
        /// </summary>
        public int Offset { get; }
        /// <summary>
        /// Records the offset and creates nothing, so no slot is wrapped until a property is read.
        /// BleArguments and IdentificationArguments stay null.
        /// </summary>
        public DeviceIdentificationService (IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments, environment, textResourceManager) { Offset = offset; }
        /// <summary>
        /// The format-info container supplies every item. The first lambda maps a raw value to the
        /// first item whose Value matches under EnumFieldConverter&lt;T&gt;.Equality, giving the
        /// default when none matches. The second converts a chosen item back to a raw value. Both
        /// capture enumContainer, so one container serves the wrapper for its whole life.
        /// </summary>
        private BluetoothAccessLevel_FormatInfo_ItemTypedArgument<T> CreateBluetoothAccessLevel<T>()
        {
            var enumContainer = new BluetoothAccessLevel_FormatInfo<T> ("BluetoothAccessLevel", Environment, TextResourceManager);
            return new BluetoothAccessLevel_FormatInfo_ItemTypedArgument<T> (Arguments [Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault (e => EnumFieldConverter<T>.Equality (v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom (e.Value), enumContainer.All);
        }
        /// <summary>
        /// Built the same way as CreateBluetoothAccessLevel, but reading slot Offset + 12 with the
        /// SquawkFunction item list.
        /// </summary>
        private Format_SquawkFunction_ItemTypedArgument<T> CreateSquawkFunction<T>()
        {
            var enumContainer = new Format_SquawkFunction<T> ("SquawkFunction", Environment, TextResourceManager);
            return new Format_SquawkFunction_ItemTypedArgument<T> (Arguments [Offset + 12], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault (e => EnumFieldConverter<T>.Equality (v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom (e.Value), enumContainer.All);
        }
        /// <summary>
        /// From here on, each plain factory wraps one fixed slot. The indices must stay unique and
        /// within StructureLength, because a shifted index would make its property read a
        /// neighbour's value.
        /// </summary>
        private TypedArgument<T> CreateLoginHistory_Year<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 13], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_Month<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 14], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_Day<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 15], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_Hour<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 16], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_Minute<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 17], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_Second<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 18], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_Centisecond<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 19], TextResourceManager);
        }

        private TypedArgument<T> CreateHistoryEntry_Authentication_Successful<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 20], TextResourceManager);
        }

        /// <summary>
        /// The third combo factory, for slot Offset + 21, with the same lookup and convert-back
        /// lambdas.
        /// </summary>
        private LoginHistory_Authentication_Method_FormatInfo_ItemTypedArgument<T> CreateLoginHistory_Authentication_Method<T>()
        {
            var enumContainer = new LoginHistory_Authentication_Method_FormatInfo<T> ("LoginHistory_Authentication_Method", Environment, TextResourceManager);
            return new LoginHistory_Authentication_Method_FormatInfo_ItemTypedArgument<T> (Arguments [Offset + 21], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault (e => EnumFieldConverter<T>.Equality (v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom (e.Value), enumContainer.All);
        }
        /// <summary>
        /// The MAC address string of a history entry, at Offset + 22, between the authentication
        /// method and the entry readers.
        /// </summary>
        private TypedArgument<T> CreateLoginHistory_MacAddress<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 22], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_ReadSuccessfulLoginEntry1<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 23], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_ReadSuccessfulLoginEntry2<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 24], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_ReadSuccessfulLoginEntry3<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 25], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_ReadFailedLoginEntry1<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 26], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_ReadFailedLoginEntry2<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 27], TextResourceManager);
        }

        private TypedArgument<T> CreateLoginHistory_ReadFailedLoginEntry3<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 28], TextResourceManager);
        }

        /// <summary>
        /// Slot Offset + 29 comes right after the six entry readers at Offset + 23 through + 28.
        /// </summary>
        private TypedArgument<T> CreateLoginHistory_ClearLoginHistory<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 29], TextResourceManager);
        }

        private TypedArgument<T> CreateER_ConverterNumber<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 30], TextResourceManager);
        }

        private TypedArgument<T> CreateCG_RawNumber<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 31], TextResourceManager);
        }

        /// <summary>
        /// DataModelVersion at Offset + 32 appears in ClassArguments, but in neither argument group
        /// built by the context constructor.
        /// </summary>
        private TypedArgument<T> CreateDataModelVersion<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 32], TextResourceManager);
        }

        private TypedArgument<T> CreateSensorId<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 33], TextResourceManager);
        }

        /// <summary>
        /// The last slot, Offset + 34, which matches StructureLength 35. The context constructor
        /// still places this argument second in IdentificationArguments.
        /// </summary>
        private TypedArgument<T> CreateElectronicRevision<T>()
        {
            return new TypedArgument<T> (Arguments [Offset + 34], TextResourceManager);
        }
    
        /// <summary>
        /// Its implicit values 0, 1 and 2 supply the numbers used by SquawkDisabled, BleOff and
        /// InBTReadOnlyMode, so reordering its members would change them.
        /// </summary>
        private enum BTAccess
        {
            Off, ReadOnly, ReadWrite
        }
    }
}

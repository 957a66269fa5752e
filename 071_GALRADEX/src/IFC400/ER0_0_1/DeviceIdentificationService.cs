/*
 * Exposes a device's identification, squawk, Bluetooth and login-history parameters as typed HMI
 * arguments laid over a flat argument array. Each parameter is tied to a fixed slot, Offset plus 0
 * through 27, and is built lazily on first read, then cached in a public backing field. The
 * contract-facing properties near the top hand these cached arguments out under interface names.
 * The context constructor builds the Bluetooth and identification lists at once, which forces
 * their slots to be created; the other constructor only records the offset. StructureLength and
 * ClassArguments describe the same 28 slots in index order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DeviceIdentificationService.Contract.Common;
using DeviceIdentificationService.Contract.ServiceModel;
using DeviceMetaInfo;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
  /// <summary>
  /// One object serves both the plain and the Bluetooth identification contracts, so the same
  /// cached arguments stand behind the members of both interfaces.
  /// </summary>
  public class DeviceIdentificationService: ContractBase, IBleDeviceIdentificationServiceContract, IDeviceIdentificationServiceContract
  {
    
    public static string ContractId = "DeviceIdentificationService.EntryPoint";
    /// <summary>
    /// Turns the generated squawk and on/off enum members into plain ints, so callers can compare
    /// raw argument values without referring to the generated enum types.
    /// </summary>
    public int SquawkEnabled { get { return (int)GeneratedDataModelEnums.CB1_IFC400_SquawkCode.ON; } }
    public int SquawkDisabled { get { return (int)GeneratedDataModelEnums.CB1_IFC400_SquawkCode.OFF; } }
    public int BleOn { get { return (int)GeneratedDataModelEnums.Common_DetailedOnOffUndef.On; } } 
    public int BleOff { get { return (int)GeneratedDataModelEnums.Common_DetailedOnOffUndef.Off; } }
    public string DeviceImagePath { get { throw new NotImplementedException(); } }
    
    
    public global::System.Collections.Generic.IList<global::DeviceIdentificationService.Contract.ServiceModel.IDeviceTypeInfo> AvailableDeviceTypes { get { return null; } }
    public global::DeviceIdentificationService.Contract.ServiceModel.IDeviceTypeInfo CurrentDeviceType { get { return null; } }
    public void UpdateCurrentDeviceType(int value)
    {
      throw new System.NotImplementedException();
    }
    public bool UpdateDeviceTypeDependentParameters()
    {
      throw new System.NotImplementedException();
    }
    
    public IEnumerable<HMI.Core.IArgument> GetDynamicDeviceIdentificationArguments()
    {
      return null;
    }
    public bool UseHARTIdentification { get { return false; } }
    public HMI.Core.TypedArgument<int> HARTManufacturerDeviceTypeCode { get { return null; } }
    public HMI.Core.TypedArgument<int> HARTDeviceRevision { get { return null; } } 
    public HMI.Core.TypedArgument<int> HARTManufacturerId { get { return null; } }   
    public HMI.Core.TypedArgument<int> PrimaryMeasurementValue { get { return null; } }
    public HMI.Core.IArgument[] IdentificationArguments { get; private set;}
    /// <summary>
    /// This explicit interface member forwards to the lazily created BLEConnection argument in slot
    /// Offset+11, so both access paths share one cached instance.
    /// </summary>
    TypedArgument<int> IDeviceIdentificationServiceContract.BLEConnection { get { return BLEConnection; } }
    /// <summary>
    /// The contract names below map onto generated argument names. Two of them share the number
    /// 15240 but sit in different slots: ElectronicRevision reads slot Offset+3 and
    /// ERConverterNumber reads slot Offset+10.
    /// </summary>
    public HMI.Core.TypedArgument<string> SerialNumber { get { return Gdc_32514_32_Serial_Number_System; } }
    public HMI.Core.TypedArgument<string> ElectronicRevision { get { return Gdc_15240_28_mireto_electronic_revision; } }
    public HMI.Core.TypedArgument<string> DataModelVersion { get { return Gdc_32640_28_DTM_Ident_Data_Model; } }
    /// <summary>
    /// Every read builds a new TypedArgument around the cached squawk enum argument, passing no
    /// text resource manager. The underlying slot-4 argument is created once, but the wrapper
    /// returned here is never the same object twice.
    /// </summary>
    public HMI.Core.TypedArgument<int> Squawk { get { return new HMI.Core.TypedArgument<int>(Gdc_32691_28_Squawk_Function, null); } }
    public HMI.Core.TypedArgument<string> Tag { get { return Gdc_14004_32_HART_Tag; } }
    public HMI.Core.TypedArgument<string> ERConverterNumber { get { return Gdc_15240_28_DTM_ER_Electronic_Revision_Ident; } }
    /// <summary>
    /// This is the only identification value typed as long; the other identification values in this
    /// group are strings.
    /// </summary>
    public HMI.Core.TypedArgument<long> ConverterSerial { get { return Gdc_32516_28_Seriennummer_Elektronik; } }
    public HMI.Core.TypedArgument<string> CGRawNumber { get { return Gdc_32519_32_CNummer_Roh; } }
    public HMI.Core.TypedArgument<string> CGProductionNumber { get { return Gdc_32518_28_CG_Number_Production; } }
    public HMI.Core.TypedArgument<string> SensorVNumber { get { return Gdc_33115_32_VNummer_Sensor; } }
    public HMI.Core.TypedArgument<string> ConverterVNumber { get { return Gdc_33117_32_VNummer_Converter; } }
    public HMI.Core.IArgument[] BleArguments { get; private set; }
    /// <summary>
    /// The login-history timestamp parts are separate int arguments in slots Offset+13 through
    /// Offset+19. The successful and failed entries are string arguments.
    /// </summary>
    public HMI.Core.TypedArgument<int> LoginHistoryYear { get { return LoginHistory_Year; } }
    public HMI.Core.TypedArgument<int> LoginHistoryMonth { get { return LoginHistory_Month; } }
    public HMI.Core.TypedArgument<int> LoginHistoryDay { get { return LoginHistory_Day; } }
    public HMI.Core.TypedArgument<int> LoginHistoryHour { get { return LoginHistory_Hour; } }  
    public HMI.Core.TypedArgument<int> LoginHistoryMinute { get { return LoginHistory_Minute; } }
    public HMI.Core.TypedArgument<int> LoginHistorySecond { get { return LoginHistory_Second; } }
    public HMI.Core.TypedArgument<int> LoginHistoryCentisecond { get { return LoginHistory_Centisecond; } } 
    public HMI.Core.TypedArgument<string> ReadSuccessfulLoginEntry1 { get { return LoginHistory_ReadSuccessfulLoginEntry1; } }
    public HMI.Core.TypedArgument<string> ReadSuccessfulLoginEntry2 { get { return LoginHistory_ReadSuccessfulLoginEntry2; } }
    public HMI.Core.TypedArgument<string> ReadSuccessfulLoginEntry3 { get { return LoginHistory_ReadSuccessfulLoginEntry3; } }
    public HMI.Core.TypedArgument<string> ReadFailedLoginEntry1 { get { return LoginHistory_ReadFailedLoginEntry1; } }
    public HMI.Core.TypedArgument<string> ReadFailedLoginEntry2 { get { return LoginHistory_ReadFailedLoginEntry2; } }
    public HMI.Core.TypedArgument<string> ReadFailedLoginEntry3 { get { return LoginHistory_ReadFailedLoginEntry3; } }
    public HMI.Core.IArgument ClearLoginHistory { get { throw new System.NotImplementedException(); } }
    public HMI.Core.TypedArgument<string> BleFirmwareVersion { get { return BleSoftwareVersion; } } 
    /// <summary>
    /// Both access-level arguments are created, which reads slots Offset+26 and Offset+27, before
    /// the first one with IsValid set is picked. READ is tested before FULL, so if both are valid
    /// the READ argument wins. If neither is valid the result is null.
    /// </summary>
    public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> BluetoothAccessLevel { get { return new HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>>[] { Gdc_26130_32_BLE_AccessLevel_HW_SW_READ, Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL }.FirstOrDefault(arg => arg.IsValid); } }
    
    
    /// <summary>
    /// These are the numeric access levels that a Bluetooth access-level combo value is compared
    /// against; ReadOnly is 1.
    /// </summary>
    private enum BTAccess
    {
      Off = 0,
      ReadOnly = 1,
      ReadWrite = 2
    }
    
		
    /// <summary>
    /// Hands the context's arguments and environment to the base class with no text resource
    /// manager and leaves Offset at its default 0, so every lazy accessor here reads Arguments from
    /// index 0 to 27.
    /// </summary>
    public DeviceIdentificationService(IHmiContractContext context)
      : base(context.Arguments, context.Environment, null)
    {
      // Creating this array calls BluetoothAccessLevel and BleFirmwareVersion, so slots 26, 27 and
      // 25 are bound during construction. The first element is null when neither access-level
      // argument is valid.
      BleArguments = new IArgument[] { BluetoothAccessLevel,  BleFirmwareVersion };
      var identificationArguments = new List<IArgument>();
      // Reading Tag builds the slot-8 tag argument through the lazy getter. When it is present it
      // becomes the first identification entry, ahead of the fixed list.
      if (Tag != null)
        identificationArguments.Add(Tag);
      // The order here is the order in which the identification arguments appear in
      // IdentificationArguments: converter serial, electronic revision, system serial, production
      // number, sensor number, converter number.
      identificationArguments.AddRange(new IArgument [] { ConverterSerial, ElectronicRevision, SerialNumber, CGProductionNumber, SensorVNumber, ConverterVNumber });
      IdentificationArguments = identificationArguments.ToArray();
    }
    /// <summary>
    /// Compares the combo's selected value with ReadOnly (1). For example, a combo value of 2 gives
    /// false and a value of 1 gives true. The caller passes the argument in, typically the one
    /// chosen by BluetoothAccessLevel.
    /// </summary>
    public bool InBTReadOnlyMode(IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> bluetoothAccessLevel)
    {
      return bluetoothAccessLevel.ValueAsCombo.Value == ((int) BTAccess.ReadOnly);  
    }
    /// <summary>
    /// Uses only the passed image source and returns its BigImage stream. No instance state is
    /// read, and the stream belongs to whatever the source holds.
    /// </summary>
    public Stream GetDeviceImage(DeviceMetaInfo.DeviceImages imagesSource)
    {
      return imagesSource.BigImage;
    }
		/// <summary>
		/// The index in Arguments where this structure's slot 0 begins. Slot n of the structure is
		/// read from Arguments[Offset + n], so Arguments must hold at least Offset +
		/// StructureLength entries before any lazy accessor is first read.
		/// </summary>
		public int Offset
		{
			get;
		}

    /// <summary>
    /// Lets the structure sit at any position inside a larger argument array. For example, with
    /// offset 10 the serial number in slot 0 is read from Arguments[10], and the last access-level
    /// slot is read from Arguments[37].
    /// </summary>
    public DeviceIdentificationService(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
      : base(arguments, environment, textResourceManager)
		{
      this.Offset = offset;
    }

    			/// <summary>
    			/// Each Create method wraps one slot of Arguments in a TypedArgument of the
    			/// requested type, using this object's text resource manager. The slot number, here
    			/// 0, is fixed, and changing it moves the parameter to a different raw argument.
    			/// </summary>
    			private TypedArgument<T> CreateGdc_32516_28_Seriennummer_Elektronik<T>() => new TypedArgument<T>(Arguments[ Offset +  0], TextResourceManager);
			/// <summary>
			/// The getter creates the argument on first access and caches it in the backing field,
			/// so later reads return the same instance. The setter copies only the Value of the
			/// given argument into the cached instance; it does not replace the instance.
			/// </summary>
			public TypedArgument<long> Gdc_32516_28_Seriennummer_Elektronik { get { return _Gdc_32516_28_Seriennummer_Elektronik ?? (_Gdc_32516_28_Seriennummer_Elektronik = CreateGdc_32516_28_Seriennummer_Elektronik<long>()); } set { _Gdc_32516_28_Seriennummer_Elektronik.Value = value.Value; } } 
			/// <summary>
			/// The backing field is public and starts out null; it holds an instance only after the
			/// getter has run once.
			/// </summary>
			public TypedArgument<long> _Gdc_32516_28_Seriennummer_Elektronik;
			private TypedArgument<T> CreateGdc_33117_32_VNummer_Converter<T>() => new TypedArgument<T>(Arguments[ Offset +  1], TextResourceManager);
			public TypedArgument<string> Gdc_33117_32_VNummer_Converter { get { return _Gdc_33117_32_VNummer_Converter ?? (_Gdc_33117_32_VNummer_Converter = CreateGdc_33117_32_VNummer_Converter<string>()); } set { _Gdc_33117_32_VNummer_Converter.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_33117_32_VNummer_Converter;
			private TypedArgument<T> CreateGdc_33115_32_VNummer_Sensor<T>() => new TypedArgument<T>(Arguments[ Offset +  2], TextResourceManager);
			public TypedArgument<string> Gdc_33115_32_VNummer_Sensor { get { return _Gdc_33115_32_VNummer_Sensor ?? (_Gdc_33115_32_VNummer_Sensor = CreateGdc_33115_32_VNummer_Sensor<string>()); } set { _Gdc_33115_32_VNummer_Sensor.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_33115_32_VNummer_Sensor;
			private TypedArgument<T> CreateGdc_15240_28_mireto_electronic_revision<T>() => new TypedArgument<T>(Arguments[ Offset +  3], TextResourceManager);
			public TypedArgument<string> Gdc_15240_28_mireto_electronic_revision { get { return _Gdc_15240_28_mireto_electronic_revision ?? (_Gdc_15240_28_mireto_electronic_revision = CreateGdc_15240_28_mireto_electronic_revision<string>()); } set { _Gdc_15240_28_mireto_electronic_revision.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_15240_28_mireto_electronic_revision;
			/// <summary>
			/// Builds an enum-backed argument for slot 4. The format info supplies the list of
			/// allowed items. Reading maps the raw value to the first item whose Value matches
			/// under EnumFieldConverter equality, giving the default item when none matches.
			/// Writing converts the chosen item's int Value back to T.
			/// </summary>
			private Gdc_32691_28_Squawk_Function_FormatInfo_ItemTypedArgument<T> CreateGdc_32691_28_Squawk_Function<T>()
			{
				var enumContainer = new Gdc_32691_28_Squawk_Function_FormatInfo<T>("gdc_32691_28_Squawk_Function", Environment, TextResourceManager);
				// The same item list is also passed to the argument as its set of choices, so the
				// readable values and the selectable values come from one container built per
				// creation.
				return new Gdc_32691_28_Squawk_Function_FormatInfo_ItemTypedArgument<T>(Arguments[ Offset +  4], TextResourceManager, new TypedArgumentConversion<T, Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>>( (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)) ), new TypedArgumentConversion<Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>, T>( (a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value) ), enumContainer.All);
			}
			public Gdc_32691_28_Squawk_Function_FormatInfo_ItemTypedArgument<int> Gdc_32691_28_Squawk_Function { get { return _Gdc_32691_28_Squawk_Function ?? (_Gdc_32691_28_Squawk_Function = CreateGdc_32691_28_Squawk_Function<int>()); } set { _Gdc_32691_28_Squawk_Function.Value = value.Value; } } 
			public Gdc_32691_28_Squawk_Function_FormatInfo_ItemTypedArgument<int> _Gdc_32691_28_Squawk_Function;
			private TypedArgument<T> CreateGdc_32519_32_CNummer_Roh<T>() => new TypedArgument<T>(Arguments[ Offset +  5], TextResourceManager);
			public TypedArgument<string> Gdc_32519_32_CNummer_Roh { get { return _Gdc_32519_32_CNummer_Roh ?? (_Gdc_32519_32_CNummer_Roh = CreateGdc_32519_32_CNummer_Roh<string>()); } set { _Gdc_32519_32_CNummer_Roh.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_32519_32_CNummer_Roh;
			private TypedArgument<T> CreateGdc_32514_32_Serial_Number_System<T>() => new TypedArgument<T>(Arguments[ Offset +  6], TextResourceManager);
			public TypedArgument<string> Gdc_32514_32_Serial_Number_System { get { return _Gdc_32514_32_Serial_Number_System ?? (_Gdc_32514_32_Serial_Number_System = CreateGdc_32514_32_Serial_Number_System<string>()); } set { _Gdc_32514_32_Serial_Number_System.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_32514_32_Serial_Number_System;
			private TypedArgument<T> CreateGdc_32518_28_CG_Number_Production<T>() => new TypedArgument<T>(Arguments[ Offset +  7], TextResourceManager);
			public TypedArgument<string> Gdc_32518_28_CG_Number_Production { get { return _Gdc_32518_28_CG_Number_Production ?? (_Gdc_32518_28_CG_Number_Production = CreateGdc_32518_28_CG_Number_Production<string>()); } set { _Gdc_32518_28_CG_Number_Production.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_32518_28_CG_Number_Production;
			private TypedArgument<T> CreateGdc_14004_32_HART_Tag<T>() => new TypedArgument<T>(Arguments[ Offset +  8], TextResourceManager);
			public TypedArgument<string> Gdc_14004_32_HART_Tag { get { return _Gdc_14004_32_HART_Tag ?? (_Gdc_14004_32_HART_Tag = CreateGdc_14004_32_HART_Tag<string>()); } set { _Gdc_14004_32_HART_Tag.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_14004_32_HART_Tag;
			private TypedArgument<T> CreateGdc_32640_28_DTM_Ident_Data_Model<T>() => new TypedArgument<T>(Arguments[ Offset +  9], TextResourceManager);
			public TypedArgument<string> Gdc_32640_28_DTM_Ident_Data_Model { get { return _Gdc_32640_28_DTM_Ident_Data_Model ?? (_Gdc_32640_28_DTM_Ident_Data_Model = CreateGdc_32640_28_DTM_Ident_Data_Model<string>()); } set { _Gdc_32640_28_DTM_Ident_Data_Model.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_32640_28_DTM_Ident_Data_Model;
			private TypedArgument<T> CreateGdc_15240_28_DTM_ER_Electronic_Revision_Ident<T>() => new TypedArgument<T>(Arguments[ Offset +  10], TextResourceManager);
			public TypedArgument<string> Gdc_15240_28_DTM_ER_Electronic_Revision_Ident { get { return _Gdc_15240_28_DTM_ER_Electronic_Revision_Ident ?? (_Gdc_15240_28_DTM_ER_Electronic_Revision_Ident = CreateGdc_15240_28_DTM_ER_Electronic_Revision_Ident<string>()); } set { _Gdc_15240_28_DTM_ER_Electronic_Revision_Ident.Value = value.Value; } } 
			public TypedArgument<string> _Gdc_15240_28_DTM_ER_Electronic_Revision_Ident;
			/// <summary>
			/// Slot 11 holds the raw BLE connection value. It is exposed to the interface only
			/// through the explicit IDeviceIdentificationServiceContract member.
			/// </summary>
			private TypedArgument<T> CreateBLEConnection<T>() => new TypedArgument<T>(Arguments[ Offset +  11], TextResourceManager);
			public TypedArgument<int> BLEConnection { get { return _BLEConnection ?? (_BLEConnection = CreateBLEConnection<int>()); } set { _BLEConnection.Value = value.Value; } } 
			public TypedArgument<int> _BLEConnection;
			/// <summary>
			/// The first successful-login entry sits in slot 12, before the timestamp parts.
			/// Entries 2 and 3 follow only at slots 20 and 21, so the entries are not stored
			/// contiguously.
			/// </summary>
			private TypedArgument<T> CreateLoginHistory_ReadSuccessfulLoginEntry1<T>() => new TypedArgument<T>(Arguments[ Offset +  12], TextResourceManager);
			public TypedArgument<string> LoginHistory_ReadSuccessfulLoginEntry1 { get { return _LoginHistory_ReadSuccessfulLoginEntry1 ?? (_LoginHistory_ReadSuccessfulLoginEntry1 = CreateLoginHistory_ReadSuccessfulLoginEntry1<string>()); } set { _LoginHistory_ReadSuccessfulLoginEntry1.Value = value.Value; } } 
			public TypedArgument<string> _LoginHistory_ReadSuccessfulLoginEntry1;
			/// <summary>
			/// The year, month, day, hour, minute, second and centisecond parts take consecutive
			/// slots 13 through 19 in that order.
			/// </summary>
			private TypedArgument<T> CreateLoginHistory_Year<T>() => new TypedArgument<T>(Arguments[ Offset +  13], TextResourceManager);
			public TypedArgument<int> LoginHistory_Year { get { return _LoginHistory_Year ?? (_LoginHistory_Year = CreateLoginHistory_Year<int>()); } set { _LoginHistory_Year.Value = value.Value; } } 
			public TypedArgument<int> _LoginHistory_Year;
			private TypedArgument<T> CreateLoginHistory_Month<T>() => new TypedArgument<T>(Arguments[ Offset +  14], TextResourceManager);
			public TypedArgument<int> LoginHistory_Month { get { return _LoginHistory_Month ?? (_LoginHistory_Month = CreateLoginHistory_Month<int>()); } set { _LoginHistory_Month.Value = value.Value; } } 
			public TypedArgument<int> _LoginHistory_Month;
			private TypedArgument<T> CreateLoginHistory_Day<T>() => new TypedArgument<T>(Arguments[ Offset +  15], TextResourceManager);
			public TypedArgument<int> LoginHistory_Day { get { return _LoginHistory_Day ?? (_LoginHistory_Day = CreateLoginHistory_Day<int>()); } set { _LoginHistory_Day.Value = value.Value; } } 
			public TypedArgument<int> _LoginHistory_Day;
			private TypedArgument<T> CreateLoginHistory_Hour<T>() => new TypedArgument<T>(Arguments[ Offset +  16], TextResourceManager);
			public TypedArgument<int> LoginHistory_Hour { get { return _LoginHistory_Hour ?? (_LoginHistory_Hour = CreateLoginHistory_Hour<int>()); } set { _LoginHistory_Hour.Value = value.Value; } } 
			public TypedArgument<int> _LoginHistory_Hour;
			private TypedArgument<T> CreateLoginHistory_Minute<T>() => new TypedArgument<T>(Arguments[ Offset +  17], TextResourceManager);
			public TypedArgument<int> LoginHistory_Minute { get { return _LoginHistory_Minute ?? (_LoginHistory_Minute = CreateLoginHistory_Minute<int>()); } set { _LoginHistory_Minute.Value = value.Value; } } 
			public TypedArgument<int> _LoginHistory_Minute;
			private TypedArgument<T> CreateLoginHistory_Second<T>() => new TypedArgument<T>(Arguments[ Offset +  18], TextResourceManager);
			public TypedArgument<int> LoginHistory_Second { get { return _LoginHistory_Second ?? (_LoginHistory_Second = CreateLoginHistory_Second<int>()); } set { _LoginHistory_Second.Value = value.Value; } } 
			public TypedArgument<int> _LoginHistory_Second;
			private TypedArgument<T> CreateLoginHistory_Centisecond<T>() => new TypedArgument<T>(Arguments[ Offset +  19], TextResourceManager);
			public TypedArgument<int> LoginHistory_Centisecond { get { return _LoginHistory_Centisecond ?? (_LoginHistory_Centisecond = CreateLoginHistory_Centisecond<int>()); } set { _LoginHistory_Centisecond.Value = value.Value; } } 
			public TypedArgument<int> _LoginHistory_Centisecond;
			private TypedArgument<T> CreateLoginHistory_ReadSuccessfulLoginEntry2<T>() => new TypedArgument<T>(Arguments[ Offset +  20], TextResourceManager);
			public TypedArgument<string> LoginHistory_ReadSuccessfulLoginEntry2 { get { return _LoginHistory_ReadSuccessfulLoginEntry2 ?? (_LoginHistory_ReadSuccessfulLoginEntry2 = CreateLoginHistory_ReadSuccessfulLoginEntry2<string>()); } set { _LoginHistory_ReadSuccessfulLoginEntry2.Value = value.Value; } } 
			public TypedArgument<string> _LoginHistory_ReadSuccessfulLoginEntry2;
			private TypedArgument<T> CreateLoginHistory_ReadSuccessfulLoginEntry3<T>() => new TypedArgument<T>(Arguments[ Offset +  21], TextResourceManager);
			public TypedArgument<string> LoginHistory_ReadSuccessfulLoginEntry3 { get { return _LoginHistory_ReadSuccessfulLoginEntry3 ?? (_LoginHistory_ReadSuccessfulLoginEntry3 = CreateLoginHistory_ReadSuccessfulLoginEntry3<string>()); } set { _LoginHistory_ReadSuccessfulLoginEntry3.Value = value.Value; } } 
			public TypedArgument<string> _LoginHistory_ReadSuccessfulLoginEntry3;
			/// <summary>
			/// The three failed-login entries take consecutive slots 22, 23 and 24.
			/// </summary>
			private TypedArgument<T> CreateLoginHistory_ReadFailedLoginEntry1<T>() => new TypedArgument<T>(Arguments[ Offset +  22], TextResourceManager);
			public TypedArgument<string> LoginHistory_ReadFailedLoginEntry1 { get { return _LoginHistory_ReadFailedLoginEntry1 ?? (_LoginHistory_ReadFailedLoginEntry1 = CreateLoginHistory_ReadFailedLoginEntry1<string>()); } set { _LoginHistory_ReadFailedLoginEntry1.Value = value.Value; } } 
			public TypedArgument<string> _LoginHistory_ReadFailedLoginEntry1;
			private TypedArgument<T> CreateLoginHistory_ReadFailedLoginEntry2<T>() => new TypedArgument<T>(Arguments[ Offset +  23], TextResourceManager);
			public TypedArgument<string> LoginHistory_ReadFailedLoginEntry2 { get { return _LoginHistory_ReadFailedLoginEntry2 ?? (_LoginHistory_ReadFailedLoginEntry2 = CreateLoginHistory_ReadFailedLoginEntry2<string>()); } set { _LoginHistory_ReadFailedLoginEntry2.Value = value.Value; } } 
			public TypedArgument<string> _LoginHistory_ReadFailedLoginEntry2;
			private TypedArgument<T> CreateLoginHistory_ReadFailedLoginEntry3<T>() => new TypedArgument<T>(Arguments[ Offset +  24], TextResourceManager);
			public TypedArgument<string> LoginHistory_ReadFailedLoginEntry3 { get { return _LoginHistory_ReadFailedLoginEntry3 ?? (_LoginHistory_ReadFailedLoginEntry3 = CreateLoginHistory_ReadFailedLoginEntry3<string>()); } set { _LoginHistory_ReadFailedLoginEntry3.Value = value.Value; } } 
			public TypedArgument<string> _LoginHistory_ReadFailedLoginEntry3;
			private TypedArgument<T> CreateBleSoftwareVersion<T>() => new TypedArgument<T>(Arguments[ Offset +  25], TextResourceManager);
			public TypedArgument<string> BleSoftwareVersion { get { return _BleSoftwareVersion ?? (_BleSoftwareVersion = CreateBleSoftwareVersion<string>()); } set { _BleSoftwareVersion.Value = value.Value; } } 
			public TypedArgument<string> _BleSoftwareVersion;
			/// <summary>
			/// The same enum-argument construction as the squawk function, applied to slot 26 with
			/// its own format info. This is the READ variant that BluetoothAccessLevel tests first.
			/// </summary>
			private Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_ItemTypedArgument<T> CreateGdc_26130_32_BLE_AccessLevel_HW_SW_READ<T>()
			{
				var enumContainer = new Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo<T>("gdc_26130_32_BLE_AccessLevel_HW_SW_READ", Environment, TextResourceManager);
				return new Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_ItemTypedArgument<T>(Arguments[ Offset +  26], TextResourceManager, new TypedArgumentConversion<T, Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>>( (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)) ), new TypedArgumentConversion<Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>, T>( (a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value) ), enumContainer.All);
			}
			public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_ItemTypedArgument<int> Gdc_26130_32_BLE_AccessLevel_HW_SW_READ { get { return _Gdc_26130_32_BLE_AccessLevel_HW_SW_READ ?? (_Gdc_26130_32_BLE_AccessLevel_HW_SW_READ = CreateGdc_26130_32_BLE_AccessLevel_HW_SW_READ<int>()); } set { _Gdc_26130_32_BLE_AccessLevel_HW_SW_READ.Value = value.Value; } } 
			public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_ItemTypedArgument<int> _Gdc_26130_32_BLE_AccessLevel_HW_SW_READ;
			/// <summary>
			/// The FULL variant in slot 27, with its own format info. BluetoothAccessLevel uses it
			/// only when the READ argument is not valid.
			/// </summary>
			private Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_ItemTypedArgument<T> CreateGdc_26131_32_BLE_AccessLevel_HW_SW_FULL<T>()
			{
				var enumContainer = new Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo<T>("gdc_26131_32_BLE_AccessLevel_HW_SW_FULL", Environment, TextResourceManager);
				return new Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_ItemTypedArgument<T>(Arguments[ Offset +  27], TextResourceManager, new TypedArgumentConversion<T, Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T>>( (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)) ), new TypedArgumentConversion<Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T>, T>( (a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value) ), enumContainer.All);
			}
			public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_ItemTypedArgument<int> Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL { get { return _Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL ?? (_Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL = CreateGdc_26131_32_BLE_AccessLevel_HW_SW_FULL<int>()); } set { _Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL.Value = value.Value; } } 
			public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_ItemTypedArgument<int> _Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL;
			/// <summary>
			/// Must equal the number of slots used, indices 0 through 27. Adding a parameter means
			/// giving it the next index and raising this count and the ClassArguments list
			/// together.
			/// </summary>
			public int StructureLength { get { return 28; } } 
			/// <summary>
			/// Lists every slot's argument in index order, 0 through 27. Enumerating it fully
			/// creates all the lazy arguments, including the three enum-backed ones.
			/// </summary>
			public IEnumerable<IArgument> ClassArguments
			{
				get
				{
					yield return Gdc_32516_28_Seriennummer_Elektronik;
					yield return Gdc_33117_32_VNummer_Converter;
					yield return Gdc_33115_32_VNummer_Sensor;
					yield return Gdc_15240_28_mireto_electronic_revision;
					yield return Gdc_32691_28_Squawk_Function;
					yield return Gdc_32519_32_CNummer_Roh;
					yield return Gdc_32514_32_Serial_Number_System;
					yield return Gdc_32518_28_CG_Number_Production;
					yield return Gdc_14004_32_HART_Tag;
					yield return Gdc_32640_28_DTM_Ident_Data_Model;
					yield return Gdc_15240_28_DTM_ER_Electronic_Revision_Ident;
					yield return BLEConnection;
					yield return LoginHistory_ReadSuccessfulLoginEntry1;
					yield return LoginHistory_Year;
					yield return LoginHistory_Month;
					yield return LoginHistory_Day;
					yield return LoginHistory_Hour;
					yield return LoginHistory_Minute;
					yield return LoginHistory_Second;
					yield return LoginHistory_Centisecond;
					yield return LoginHistory_ReadSuccessfulLoginEntry2;
					yield return LoginHistory_ReadSuccessfulLoginEntry3;
					yield return LoginHistory_ReadFailedLoginEntry1;
					yield return LoginHistory_ReadFailedLoginEntry2;
					yield return LoginHistory_ReadFailedLoginEntry3;
					yield return BleSoftwareVersion;
					yield return Gdc_26130_32_BLE_AccessLevel_HW_SW_READ;
					yield return Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL;
				}
			}
			/// <summary>
			/// The structure supplies no text resources of its own, so enumerating this property
			/// yields an empty sequence.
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

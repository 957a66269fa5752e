/*
 * Exposes a block of 22 consecutive entries of a shared IArgument array as named, typed
 * parameters, starting at the index held in Offset. Each parameter has a private generic factory
 * and a public property: the getter builds the wrapper on first read and caches it in the matching
 * public field, and the setter copies a Value into that cached wrapper. Enumerated parameters wrap
 * their slot together with a FormatInfo container, and two lambdas use the container's All entries
 * to translate between raw values and entries. ClassArguments reads every property in slot order,
 * so enumerating it forces all 22 wrappers into existence, and StructureLength reports the same
 * count of 22.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;

namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Holds no argument data of its own: Arguments, Environment and TextResourceManager come from
	/// ContractBase through the constructor, and each wrapper reads or writes one element of that
	/// array.
	/// </summary>
	public class Struct_50600_ES : ContractBase
	{
		#region Members			

		/// <summary>
		/// Cache fields behind the properties below. Each starts null and is filled by the first
		/// get of its property. Because they are public, assigning one directly replaces the cached
		/// wrapper, and the next get returns that object without calling the factory.
		/// </summary>
		public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<int> _Par_50600_Totaliser1Function;
		public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
		public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50603_TotaliserUnit;
		public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
		public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;
		/// <summary>
		/// Plain TypedArgument fields hold parameters with no FormatInfo container. These are
		/// integers, doubles and strings read straight from their slot.
		/// </summary>
		public TypedArgument<int> _Par_50606_ConversionTableSize;
		public TypedArgument<double> _Par_50607_Conversion_MinimumFlowHeight_mm;
		public Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<int> _Par_50609_OperatorPasswordEnable;
		public TypedArgument<string> _Par_50610_ShortTagName;
		public TypedArgument<string> _Par_50614_LongTagName;
		public TypedArgument<double> _Par_50630_Setup_Distance_0percent;
		public TypedArgument<double> _Par_50632_Setup_MeasuringRange;
		public Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<int> _Par_50634_ApplicationType;
		public Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<int> _Par_50635_BleTransmitPowerLevel;
		public Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<int> _Par_50636_BleStatusAvailblInScan;
		public TypedArgument<string> _Par_50637_BlePassword;
		public TypedArgument<double> _Par_50645_Totaliser1Preset_L;
		public TypedArgument<double> _Par_50647_Totaliser1LowFlowCutOff;
		public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> _Par_50649_DefaultVolumeUnit;
		public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> _Par_50650_DefaultFlowUnit;
		public Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> _Par_50651_ConversionTableEnable;

		#endregion Members			

		/// <summary>
		/// Index of this structure's first slot in Arguments. Property k of the 22 reads
		/// Arguments[Offset + k], so with Offset 40 the first parameter uses element 40 and the
		/// last uses element 61.
		/// </summary>
		public int Offset { get; }
		
		/// <summary>
		/// No argument is read here. An array shorter than Offset + 22 is therefore not detected
		/// until the property for a missing slot is first read, and that read throws
		/// IndexOutOfRangeException.
		/// </summary>
		public Struct_50600_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
			: base(arguments, environment, textResourceManager)
		{
			// Offset is get-only, so this assignment fixes the slot mapping for the object's
			// lifetime. Each factory reads Offset when it runs, not at construction.
			this.Offset = offset;
		}
		
		/// <summary>
		/// Builds the wrapper for slot Offset+0. The container gets the key string "par_50600" plus
		/// Environment and TextResourceManager, and both lambdas capture it, so it lives as long as
		/// the wrapper. Because the getter caches the result, the container is normally created
		/// once per instance.
		/// </summary>
		private Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T> CreatePar_50600_Totaliser1Function<T>()
		{
			var enumContainer = new Par_50600_Totaliser1Function_FormatInfo<T>("par_50600", this.Environment, this.TextResourceManager);
			// The first lambda maps a raw value to the first entry of enumContainer.All whose
			// Value equals it under EnumFieldConverter<T>.Equality, or to the default when none
			// matches. The second maps an entry back to int with
			// EnumFieldConverter<T>.ConvertFrom<int>. Neither lambda uses its arg parameter. The
			// whole All sequence is also passed to the wrapper.
			return new Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		/// <summary>
		/// The public type is fixed to int, so the generic factory is only ever called with T =
		/// int. EnumFieldConverter&lt;int&gt; therefore does the matching and converting.
		/// </summary>
		public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<int> Par_50600_Totaliser1Function
		{
			// Lazy creation: ?? returns the cached wrapper if the field is set. Otherwise the
			// assignment stores the new wrapper and yields it, so later reads return the same
			// object.
			get { return _Par_50600_Totaliser1Function ?? (_Par_50600_Totaliser1Function = CreatePar_50600_Totaliser1Function<int>()); }
			// Copies only the incoming wrapper's Value into the cached one, through
			// TypedArgument<int> casts. The cached instance and its container are kept. The field
			// is written directly rather than through the getter, so it must already hold a
			// wrapper from an earlier get or direct assignment, or this line throws
			// NullReferenceException.
			set { ((TypedArgument<int>)_Par_50600_Totaliser1Function).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		/// <summary>
		/// Same pattern as the first parameter, for slot Offset+1 and key "unitPar_50601". The
		/// other enumerated factories differ only in container type, key string and slot index.
		/// </summary>
		private UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
		{
			var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", this.Environment, this.TextResourceManager);
			return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+1], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit
		{
			get { return _UnitPar_50601_LengthUnit ?? (_UnitPar_50601_LengthUnit = CreateUnitPar_50601_LengthUnit<int>()); }
			set { ((TypedArgument<int>)_UnitPar_50601_LengthUnit).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
		{
			var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", this.Environment, this.TextResourceManager);
			return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+2], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
		{
			get { return _UnitPar_50602_ConversionTableUnit ?? (_UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<int>()); }
			set { ((TypedArgument<int>)_UnitPar_50602_ConversionTableUnit).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50603_TotaliserUnit<T>()
		{
			var enumContainer = new UnitPar_50603_TotaliserUnit_FormatInfo<T>("unitPar_50603", this.Environment, this.TextResourceManager);
			return new UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+3], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50603_TotaliserUnit
		{
			get { return _UnitPar_50603_TotaliserUnit ?? (_UnitPar_50603_TotaliserUnit = CreateUnitPar_50603_TotaliserUnit<int>()); }
			set { ((TypedArgument<int>)_UnitPar_50603_TotaliserUnit).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
		{
			var enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", this.Environment, this.TextResourceManager);
			return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+4], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit
		{
			get { return _UnitPar_50604_TemperatureUnit ?? (_UnitPar_50604_TemperatureUnit = CreateUnitPar_50604_TemperatureUnit<int>()); }
			set { ((TypedArgument<int>)_UnitPar_50604_TemperatureUnit).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
		{
			var enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", this.Environment, this.TextResourceManager);
			return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+5], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
		{
			get { return _Par_50605_ConversionTableType ?? (_Par_50605_ConversionTableType = CreatePar_50605_ConversionTableType<int>()); }
			set { ((TypedArgument<int>)_Par_50605_ConversionTableType).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		/// <summary>
		/// Non-enumerated parameters skip the container and lambdas; the wrapper gets only its slot
		/// and the TextResourceManager. The property picks T, int in this case.
		/// </summary>
		private TypedArgument<T> CreatePar_50606_ConversionTableSize<T>() => new TypedArgument<T>(this.Arguments[this.Offset+6], this.TextResourceManager);			
		public TypedArgument<int> Par_50606_ConversionTableSize
		{
			get { return _Par_50606_ConversionTableSize ?? (_Par_50606_ConversionTableSize = CreatePar_50606_ConversionTableSize<int>()); }
			// Same rule as the enumerated setters: value.Value goes into the existing cached
			// field, which must already be created. A null value argument also throws here.
			set { _Par_50606_ConversionTableSize.Value = value.Value; }
		}		
		
		private TypedArgument<T> CreatePar_50607_Conversion_MinimumFlowHeight_mm<T>() => new TypedArgument<T>(this.Arguments[this.Offset+7], this.TextResourceManager);			
		public TypedArgument<double> Par_50607_Conversion_MinimumFlowHeight_mm
		{
			// Same lazy getter, with T = double for slot Offset+7.
			get { return _Par_50607_Conversion_MinimumFlowHeight_mm ?? (_Par_50607_Conversion_MinimumFlowHeight_mm = CreatePar_50607_Conversion_MinimumFlowHeight_mm<double>()); }
			set { _Par_50607_Conversion_MinimumFlowHeight_mm.Value = value.Value; }
		}		
		
		/// <summary>
		/// The slot index is the position in this block and is not derived from the parameter
		/// number. 50607 sits at +7 and 50609 at +8 although no 50608 appears here. Inserting or
		/// removing a parameter shifts every later index, and StructureLength and ClassArguments
		/// must change with it.
		/// </summary>
		private Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50609_OperatorPasswordEnable<T>()
		{
			var enumContainer = new Par_50609_OperatorPasswordEnable_FormatInfo<T>("par_50609", this.Environment, this.TextResourceManager);
			return new Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+8], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<int> Par_50609_OperatorPasswordEnable
		{
			get { return _Par_50609_OperatorPasswordEnable ?? (_Par_50609_OperatorPasswordEnable = CreatePar_50609_OperatorPasswordEnable<int>()); }
			set { ((TypedArgument<int>)_Par_50609_OperatorPasswordEnable).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		/// <summary>
		/// String parameter at slot +9. Parameters 50610 and 50614 are neighbours at +9 and +10
		/// despite the gap in their numbers.
		/// </summary>
		private TypedArgument<T> CreatePar_50610_ShortTagName<T>() => new TypedArgument<T>(this.Arguments[this.Offset+9], this.TextResourceManager);			
		public TypedArgument<string> Par_50610_ShortTagName
		{
			get { return _Par_50610_ShortTagName ?? (_Par_50610_ShortTagName = CreatePar_50610_ShortTagName<string>()); }
			set { _Par_50610_ShortTagName.Value = value.Value; }
		}		
		
		private TypedArgument<T> CreatePar_50614_LongTagName<T>() => new TypedArgument<T>(this.Arguments[this.Offset+10], this.TextResourceManager);			
		public TypedArgument<string> Par_50614_LongTagName
		{
			get { return _Par_50614_LongTagName ?? (_Par_50614_LongTagName = CreatePar_50614_LongTagName<string>()); }
			set { _Par_50614_LongTagName.Value = value.Value; }
		}		
		
		private TypedArgument<T> CreatePar_50630_Setup_Distance_0percent<T>() => new TypedArgument<T>(this.Arguments[this.Offset+11], this.TextResourceManager);			
		public TypedArgument<double> Par_50630_Setup_Distance_0percent
		{
			get { return _Par_50630_Setup_Distance_0percent ?? (_Par_50630_Setup_Distance_0percent = CreatePar_50630_Setup_Distance_0percent<double>()); }
			set { _Par_50630_Setup_Distance_0percent.Value = value.Value; }
		}		
		
		private TypedArgument<T> CreatePar_50632_Setup_MeasuringRange<T>() => new TypedArgument<T>(this.Arguments[this.Offset+12], this.TextResourceManager);			
		public TypedArgument<double> Par_50632_Setup_MeasuringRange
		{
			get { return _Par_50632_Setup_MeasuringRange ?? (_Par_50632_Setup_MeasuringRange = CreatePar_50632_Setup_MeasuringRange<double>()); }
			set { _Par_50632_Setup_MeasuringRange.Value = value.Value; }
		}		
		
		private Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<T> CreatePar_50634_ApplicationType<T>()
		{
			var enumContainer = new Par_50634_ApplicationType_FormatInfo<T>("par_50634", this.Environment, this.TextResourceManager);
			return new Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+13], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<int> Par_50634_ApplicationType
		{
			get { return _Par_50634_ApplicationType ?? (_Par_50634_ApplicationType = CreatePar_50634_ApplicationType<int>()); }
			set { ((TypedArgument<int>)_Par_50634_ApplicationType).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<T> CreatePar_50635_BleTransmitPowerLevel<T>()
		{
			var enumContainer = new Par_50635_BleTransmitPowerLevel_FormatInfo<T>("par_50635", this.Environment, this.TextResourceManager);
			return new Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+14], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<int> Par_50635_BleTransmitPowerLevel
		{
			get { return _Par_50635_BleTransmitPowerLevel ?? (_Par_50635_BleTransmitPowerLevel = CreatePar_50635_BleTransmitPowerLevel<int>()); }
			set { ((TypedArgument<int>)_Par_50635_BleTransmitPowerLevel).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<T> CreatePar_50636_BleStatusAvailblInScan<T>()
		{
			var enumContainer = new Par_50636_BleStatusAvailblInScan_FormatInfo<T>("par_50636", this.Environment, this.TextResourceManager);
			return new Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+15], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<int> Par_50636_BleStatusAvailblInScan
		{
			get { return _Par_50636_BleStatusAvailblInScan ?? (_Par_50636_BleStatusAvailblInScan = CreatePar_50636_BleStatusAvailblInScan<int>()); }
			set { ((TypedArgument<int>)_Par_50636_BleStatusAvailblInScan).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		/// <summary>
		/// Built like the tag names, with no FormatInfo container. The slot's value passes through
		/// as a string with no transformation in this class.
		/// </summary>
		private TypedArgument<T> CreatePar_50637_BlePassword<T>() => new TypedArgument<T>(this.Arguments[this.Offset+16], this.TextResourceManager);			
		public TypedArgument<string> Par_50637_BlePassword
		{
			get { return _Par_50637_BlePassword ?? (_Par_50637_BlePassword = CreatePar_50637_BlePassword<string>()); }
			set { _Par_50637_BlePassword.Value = value.Value; }
		}		
		
		/// <summary>
		/// Double parameter at slot +17. The next factory uses +18, and the enumerated parameters
		/// resume at +19.
		/// </summary>
		private TypedArgument<T> CreatePar_50645_Totaliser1Preset_L<T>() => new TypedArgument<T>(this.Arguments[this.Offset+17], this.TextResourceManager);			
		public TypedArgument<double> Par_50645_Totaliser1Preset_L
		{
			get { return _Par_50645_Totaliser1Preset_L ?? (_Par_50645_Totaliser1Preset_L = CreatePar_50645_Totaliser1Preset_L<double>()); }
			set { _Par_50645_Totaliser1Preset_L.Value = value.Value; }
		}		
		
		private TypedArgument<T> CreatePar_50647_Totaliser1LowFlowCutOff<T>() => new TypedArgument<T>(this.Arguments[this.Offset+18], this.TextResourceManager);			
		public TypedArgument<double> Par_50647_Totaliser1LowFlowCutOff
		{
			get { return _Par_50647_Totaliser1LowFlowCutOff ?? (_Par_50647_Totaliser1LowFlowCutOff = CreatePar_50647_Totaliser1LowFlowCutOff<double>()); }
			set { _Par_50647_Totaliser1LowFlowCutOff.Value = value.Value; }
		}		
		
		private Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50649_DefaultVolumeUnit<T>()
		{
			var enumContainer = new Par_50649_DefaultVolumeUnit_FormatInfo<T>("par_50649", this.Environment, this.TextResourceManager);
			return new Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+19], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> Par_50649_DefaultVolumeUnit
		{
			get { return _Par_50649_DefaultVolumeUnit ?? (_Par_50649_DefaultVolumeUnit = CreatePar_50649_DefaultVolumeUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50649_DefaultVolumeUnit).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50650_DefaultFlowUnit<T>()
		{
			var enumContainer = new Par_50650_DefaultFlowUnit_FormatInfo<T>("par_50650", this.Environment, this.TextResourceManager);
			return new Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+20], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> Par_50650_DefaultFlowUnit
		{
			get { return _Par_50650_DefaultFlowUnit ?? (_Par_50650_DefaultFlowUnit = CreatePar_50650_DefaultFlowUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50650_DefaultFlowUnit).Value = ((TypedArgument<int>)value).Value; }
		}		
		
		private Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50651_ConversionTableEnable<T>()
		{
			var enumContainer = new Par_50651_ConversionTableEnable_FormatInfo<T>("par_50651", this.Environment, this.TextResourceManager);
			// Last slot, Offset+21. Together with Offset+0 this gives the 22 slots that
			// StructureLength reports.
			return new Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+21], this.TextResourceManager, (arg, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (arg, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> Par_50651_ConversionTableEnable
		{
			get { return _Par_50651_ConversionTableEnable ?? (_Par_50651_ConversionTableEnable = CreatePar_50651_ConversionTableEnable<int>()); }
			set { ((TypedArgument<int>)_Par_50651_ConversionTableEnable).Value = ((TypedArgument<int>)value).Value; }
		}		
		

		/// <summary>
		/// Fixed count of slots this structure occupies. It equals the number of factories and the
		/// number of items ClassArguments yields, but it is not computed from them, so all three
		/// must be edited together.
		/// </summary>
		public int StructureLength
		{
			get { return 22; }
		}

		/// <summary>
		/// Iterator that goes through the public getters, not the fields, so each wrapper is
		/// created when the enumeration reaches it. Stopping early leaves later wrappers uncreated,
		/// and enumerating again returns the same cached objects.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				// Yield order follows slot order, Offset+0 first and Offset+21 last. An item's
				// position in this sequence therefore equals its offset within the block.
				yield return Par_50600_Totaliser1Function;
				yield return UnitPar_50601_LengthUnit;
				yield return UnitPar_50602_ConversionTableUnit;
				yield return UnitPar_50603_TotaliserUnit;
				yield return UnitPar_50604_TemperatureUnit;
				yield return Par_50605_ConversionTableType;
				yield return Par_50606_ConversionTableSize;
				yield return Par_50607_Conversion_MinimumFlowHeight_mm;
				yield return Par_50609_OperatorPasswordEnable;
				yield return Par_50610_ShortTagName;
				yield return Par_50614_LongTagName;
				yield return Par_50630_Setup_Distance_0percent;
				yield return Par_50632_Setup_MeasuringRange;
				yield return Par_50634_ApplicationType;
				yield return Par_50635_BleTransmitPowerLevel;
				yield return Par_50636_BleStatusAvailblInScan;
				yield return Par_50637_BlePassword;
				yield return Par_50645_Totaliser1Preset_L;
				yield return Par_50647_Totaliser1LowFlowCutOff;
				yield return Par_50649_DefaultVolumeUnit;
				yield return Par_50650_DefaultFlowUnit;
				yield return Par_50651_ConversionTableEnable;
			}
		}

		/// <summary>
		/// Contributes no text resources. The iterator yields nothing, so callers get an empty
		/// sequence rather than null.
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

namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Resources;
    using System.Linq;
    
    using HMI.Core;
    using HMI.Core.Services;
    using HMI.Core.ContractGeneration;
    
    

    public partial class Configuration : HMI.Core.ContractGeneration.ContractBase, global::Configuration.Service.Contract.IConfigurationServiceContract
    {
		/// <summary>
		/// Getters create their argument on first access and cache it, so every later get returns
		/// the same instance. Bindings and change handlers attached to it keep working after a set.
		/// </summary>
		public TypedArgument<long> Par_50432_MeasurementPeriod_ms
		{
			get { return _Par_50432_MeasurementPeriod_ms ?? (_Par_50432_MeasurementPeriod_ms = CreatePar_50432_MeasurementPeriod_ms<long>()); }
			// The setter copies only Value into the existing argument and keeps the instance bound
			// to its Arguments slot. The backing argument must already exist, so a get has to
			// happen before the first set.
			set { _Par_50432_MeasurementPeriod_ms.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50436_MaxDriftCurrentOutput<T>()
        {
            // Each parameter reads a fixed slot at Offset plus a constant. This section uses the
            // contiguous slots 57 to 84 in declaration order. Shifting one index rebinds a
            // property to another parameter's raw data.
            return new TypedArgument<T>(Arguments[Offset + 57], TextResourceManager);
        }
		public TypedArgument<double> Par_50436_MaxDriftCurrentOutput
		{
			get { return _Par_50436_MaxDriftCurrentOutput ?? (_Par_50436_MaxDriftCurrentOutput = CreatePar_50436_MaxDriftCurrentOutput<double>()); }
			set { _Par_50436_MaxDriftCurrentOutput.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50438_DebugFloat_1<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 58], TextResourceManager);
        }
		public TypedArgument<double> Par_50438_DebugFloat_1
		{
			get { return _Par_50438_DebugFloat_1 ?? (_Par_50438_DebugFloat_1 = CreatePar_50438_DebugFloat_1<double>()); }
			set { _Par_50438_DebugFloat_1.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50440_DebugFloat_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 59], TextResourceManager);
        }
		public TypedArgument<double> Par_50440_DebugFloat_2
		{
			get { return _Par_50440_DebugFloat_2 ?? (_Par_50440_DebugFloat_2 = CreatePar_50440_DebugFloat_2<double>()); }
			set { _Par_50440_DebugFloat_2.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50442_DebugMaxBLEPower_0_1dBm<T>()
        {
            // The value is an int, read as the name gives its unit. Any scaling for display
            // happens outside this class.
            return new TypedArgument<T>(Arguments[Offset + 60], TextResourceManager);
        }
		public TypedArgument<int> Par_50442_DebugMaxBLEPower_0_1dBm
		{
			get { return _Par_50442_DebugMaxBLEPower_0_1dBm ?? (_Par_50442_DebugMaxBLEPower_0_1dBm = CreatePar_50442_DebugMaxBLEPower_0_1dBm<int>()); }
			set { _Par_50442_DebugMaxBLEPower_0_1dBm.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50443_DebugU16_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 61], TextResourceManager);
        }
		public TypedArgument<int> Par_50443_DebugU16_2
		{
			get { return _Par_50443_DebugU16_2 ?? (_Par_50443_DebugU16_2 = CreatePar_50443_DebugU16_2<int>()); }
			set { _Par_50443_DebugU16_2.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50444_SearchLensRangeStart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 62], TextResourceManager);
        }
		/// <summary>
		/// Start and stop are separate arguments. Nothing here enforces that start stays below
		/// stop.
		/// </summary>
		public TypedArgument<double> Par_50444_SearchLensRangeStart
		{
			get { return _Par_50444_SearchLensRangeStart ?? (_Par_50444_SearchLensRangeStart = CreatePar_50444_SearchLensRangeStart<double>()); }
			set { _Par_50444_SearchLensRangeStart.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50446_SearchLensRangeStop<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 63], TextResourceManager);
        }
		/// <summary>
		/// The range stop is set independently of the start, so callers must keep the pair
		/// consistent themselves.
		/// </summary>
		public TypedArgument<double> Par_50446_SearchLensRangeStop
		{
			get { return _Par_50446_SearchLensRangeStop ?? (_Par_50446_SearchLensRangeStop = CreatePar_50446_SearchLensRangeStop<double>()); }
			set { _Par_50446_SearchLensRangeStop.Value = value.Value; }
		}

        /// <summary>
        /// The type parameter is fixed to int by the property. The long-to-int conversion in the
        /// matcher assumes option codes fit in int.
        /// </summary>
        private Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T> CreatePar_50600_Totaliser1Function<T>()
        {
            // A new option container is built on every call, but the getter calls this only once
            // per instance, so one option list is shared for the life of the cached argument.
            var enumContainer = new Par_50600_Totaliser1Function_FormatInfo<T>("par_50600", Environment, TextResourceManager);
            // Raw int values are matched against each option's long Value, converted to int. First
            // throws InvalidOperationException when no option matches, so a device value outside
            // the option list fails here instead of returning null. The second delegate turns a
            // chosen option back into the int raw value.
            return new Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 64], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<int> Par_50600_Totaliser1Function
		{
			get { return _Par_50600_Totaliser1Function ?? (_Par_50600_Totaliser1Function = CreatePar_50600_Totaliser1Function<int>()); }
			// Both sides are cast to TypedArgument<int> so that only the raw Value is copied. The
			// option list and the delegates of the existing argument stay in place.
			set { ((TypedArgument<int>)_Par_50600_Totaliser1Function).Value = ((TypedArgument<int>)value).Value; }
		}

        private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
        {
            // The resource key names this parameter's option texts. It must match the key used in
            // TextResourceManager, or the options lose their localised labels.
            var enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", Environment, TextResourceManager);
            return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 65], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit
		{
			get { return _UnitPar_50604_TemperatureUnit ?? (_UnitPar_50604_TemperatureUnit = CreateUnitPar_50604_TemperatureUnit<int>()); }
			// Same copy rule as other option properties: only the selected raw value moves, and
			// the unit option list stays with the existing argument.
			set { ((TypedArgument<int>)_UnitPar_50604_TemperatureUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        private TypedArgument<T> CreatePar_50630_Setup_Distance_0percent<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 66], TextResourceManager);
        }
		public TypedArgument<double> Par_50630_Setup_Distance_0percent
		{
			get { return _Par_50630_Setup_Distance_0percent ?? (_Par_50630_Setup_Distance_0percent = CreatePar_50630_Setup_Distance_0percent<double>()); }
			set { _Par_50630_Setup_Distance_0percent.Value = value.Value; }
		}

        private Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T> CreatePar_35003_QuicksetupMediumType<T>()
        {
            var enumContainer = new Par_35003_QuicksetupMediumType_FormatInfo<T>("par_35003", Environment, TextResourceManager);
            // Same lookup contract as the other option parameters: an unknown raw code makes First
            // throw when the value is resolved.
            return new Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 67], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<int> Par_35003_QuicksetupMediumType
		{
			get { return _Par_35003_QuicksetupMediumType ?? (_Par_35003_QuicksetupMediumType = CreatePar_35003_QuicksetupMediumType<int>()); }
			set { ((TypedArgument<int>)_Par_35003_QuicksetupMediumType).Value = ((TypedArgument<int>)value).Value; }
		}

        private TypedArgument<T> CreatePar_50632_Setup_MeasuringRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 68], TextResourceManager);
        }
		public TypedArgument<double> Par_50632_Setup_MeasuringRange
		{
			get { return _Par_50632_Setup_MeasuringRange ?? (_Par_50632_Setup_MeasuringRange = CreatePar_50632_Setup_MeasuringRange<double>()); }
			set { _Par_50632_Setup_MeasuringRange.Value = value.Value; }
		}

        private Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<T> CreatePar_50634_ApplicationType<T>()
        {
            var enumContainer = new Par_50634_ApplicationType_FormatInfo<T>("par_50634", Environment, TextResourceManager);
            // Application type uses the same int-to-option mapping. Its selectable values come
            // only from enumContainer.All.
            return new Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 69], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<int> Par_50634_ApplicationType
		{
			get { return _Par_50634_ApplicationType ?? (_Par_50634_ApplicationType = CreatePar_50634_ApplicationType<int>()); }
			set { ((TypedArgument<int>)_Par_50634_ApplicationType).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<T> CreatePar_50635_BleTransmitPowerLevel<T>()
        {
            var enumContainer = new Par_50635_BleTransmitPowerLevel_FormatInfo<T>("par_50635", Environment, TextResourceManager);
            // Transmit power is exposed as a coded option rather than a number, so only the listed
            // levels can be chosen through the option list.
            return new Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 70], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<int> Par_50635_BleTransmitPowerLevel
		{
			get { return _Par_50635_BleTransmitPowerLevel ?? (_Par_50635_BleTransmitPowerLevel = CreatePar_50635_BleTransmitPowerLevel<int>()); }
			set { ((TypedArgument<int>)_Par_50635_BleTransmitPowerLevel).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<T> CreatePar_50636_BleStatusAvailblInScan<T>()
        {
            var enumContainer = new Par_50636_BleStatusAvailblInScan_FormatInfo<T>("par_50636", Environment, TextResourceManager);
            // The scan availability flag is also mapped through an option list instead of a bool,
            // and it follows the same First lookup rule.
            return new Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 71], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<int> Par_50636_BleStatusAvailblInScan
		{
			get { return _Par_50636_BleStatusAvailblInScan ?? (_Par_50636_BleStatusAvailblInScan = CreatePar_50636_BleStatusAvailblInScan<int>()); }
			set { ((TypedArgument<int>)_Par_50636_BleStatusAvailblInScan).Value = ((TypedArgument<int>)value).Value; }
		}

        private TypedArgument<T> CreatePar_50645_Totaliser1Preset_L<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 72], TextResourceManager);
        }
		/// <summary>
		/// The totaliser preset is a plain double with no option mapping. Any value the argument
		/// accepts is passed through.
		/// </summary>
		public TypedArgument<double> Par_50645_Totaliser1Preset_L
		{
			get { return _Par_50645_Totaliser1Preset_L ?? (_Par_50645_Totaliser1Preset_L = CreatePar_50645_Totaliser1Preset_L<double>()); }
			set { _Par_50645_Totaliser1Preset_L.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50647_Totaliser1LowFlowCutOff<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 73], TextResourceManager);
        }
		/// <summary>
		/// The low-flow cut-off is a plain double, and its limits are not checked here.
		/// </summary>
		public TypedArgument<double> Par_50647_Totaliser1LowFlowCutOff
		{
			get { return _Par_50647_Totaliser1LowFlowCutOff ?? (_Par_50647_Totaliser1LowFlowCutOff = CreatePar_50647_Totaliser1LowFlowCutOff<double>()); }
			set { _Par_50647_Totaliser1LowFlowCutOff.Value = value.Value; }
		}

        private Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50649_DefaultVolumeUnit<T>()
        {
            var enumContainer = new Par_50649_DefaultVolumeUnit_FormatInfo<T>("par_50649", Environment, TextResourceManager);
            // The volume unit is chosen from coded options. A raw code outside the list throws on
            // lookup.
            return new Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 74], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> Par_50649_DefaultVolumeUnit
		{
			get { return _Par_50649_DefaultVolumeUnit ?? (_Par_50649_DefaultVolumeUnit = CreatePar_50649_DefaultVolumeUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50649_DefaultVolumeUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50650_DefaultFlowUnit<T>()
        {
            var enumContainer = new Par_50650_DefaultFlowUnit_FormatInfo<T>("par_50650", Environment, TextResourceManager);
            return new Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 75], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> Par_50650_DefaultFlowUnit
		{
			get { return _Par_50650_DefaultFlowUnit ?? (_Par_50650_DefaultFlowUnit = CreatePar_50650_DefaultFlowUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50650_DefaultFlowUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<T> CreatePar_50700_LocDisp_Language<T>()
        {
            var enumContainer = new Par_50700_LocDisp_Language_FormatInfo<T>("par_50700", Environment, TextResourceManager);
            // The local display language is a coded option. The labels for each code come from the
            // "par_50700" resources.
            return new Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 76], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<int> Par_50700_LocDisp_Language
		{
			get { return _Par_50700_LocDisp_Language ?? (_Par_50700_LocDisp_Language = CreatePar_50700_LocDisp_Language<int>()); }
			set { ((TypedArgument<int>)_Par_50700_LocDisp_Language).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50701_LocDisp_LengthUnit<T>()
        {
            var enumContainer = new Par_50701_LocDisp_LengthUnit_FormatInfo<T>("par_50701", Environment, TextResourceManager);
            return new Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 77], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<int> Par_50701_LocDisp_LengthUnit
		{
			get { return _Par_50701_LocDisp_LengthUnit ?? (_Par_50701_LocDisp_LengthUnit = CreatePar_50701_LocDisp_LengthUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50701_LocDisp_LengthUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50703_LocDisp_TotaliserUnit<T>()
        {
            var enumContainer = new Par_50703_LocDisp_TotaliserUnit_FormatInfo<T>("par_50703", Environment, TextResourceManager);
            return new Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 78], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<int> Par_50703_LocDisp_TotaliserUnit
		{
			get { return _Par_50703_LocDisp_TotaliserUnit ?? (_Par_50703_LocDisp_TotaliserUnit = CreatePar_50703_LocDisp_TotaliserUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50703_LocDisp_TotaliserUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50704_LocDisp_TemperatureUnit<T>()
        {
            var enumContainer = new Par_50704_LocDisp_TemperatureUnit_FormatInfo<T>("par_50704", Environment, TextResourceManager);
            return new Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 79], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<int> Par_50704_LocDisp_TemperatureUnit
		{
			get { return _Par_50704_LocDisp_TemperatureUnit ?? (_Par_50704_LocDisp_TemperatureUnit = CreatePar_50704_LocDisp_TemperatureUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50704_LocDisp_TemperatureUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<T> CreatePar_50705_LocDisp_1stPage_Variable<T>()
        {
            var enumContainer = new Par_50705_LocDisp_1stPage_Variable_FormatInfo<T>("par_50705", Environment, TextResourceManager);
            // The first-page variable and its display format are separate arguments. Changing one
            // does not update the other.
            return new Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 80], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<int> Par_50705_LocDisp_1stPage_Variable
		{
			get { return _Par_50705_LocDisp_1stPage_Variable ?? (_Par_50705_LocDisp_1stPage_Variable = CreatePar_50705_LocDisp_1stPage_Variable<int>()); }
			set { ((TypedArgument<int>)_Par_50705_LocDisp_1stPage_Variable).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50706_LocDisp_1stPage_DisplayFormat<T>()
        {
            var enumContainer = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo<T>("par_50706", Environment, TextResourceManager);
            return new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 81], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50706_LocDisp_1stPage_DisplayFormat
		{
			get { return _Par_50706_LocDisp_1stPage_DisplayFormat ?? (_Par_50706_LocDisp_1stPage_DisplayFormat = CreatePar_50706_LocDisp_1stPage_DisplayFormat<int>()); }
			set { ((TypedArgument<int>)_Par_50706_LocDisp_1stPage_DisplayFormat).Value = ((TypedArgument<int>)value).Value; }
		}

        private TypedArgument<T> CreatePar_50707_LocDisp_2ndPage_LineNumber<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 82], TextResourceManager);
        }
		/// <summary>
		/// The line number is a plain int with no option list, so its allowed range is not checked
		/// here.
		/// </summary>
		public TypedArgument<int> Par_50707_LocDisp_2ndPage_LineNumber
		{
			get { return _Par_50707_LocDisp_2ndPage_LineNumber ?? (_Par_50707_LocDisp_2ndPage_LineNumber = CreatePar_50707_LocDisp_2ndPage_LineNumber<int>()); }
			set { _Par_50707_LocDisp_2ndPage_LineNumber.Value = value.Value; }
		}

        private Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50708_LocDisp_2ndPage_1stVariable<T>()
        {
            var enumContainer = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo<T>("par_50708", Environment, TextResourceManager);
            // The second-page first variable uses slot Offset + 83. The display format that
            // follows it uses the next slot, 84.
            return new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 83], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<int> Par_50708_LocDisp_2ndPage_1stVariable
		{
			get { return _Par_50708_LocDisp_2ndPage_1stVariable ?? (_Par_50708_LocDisp_2ndPage_1stVariable = CreatePar_50708_LocDisp_2ndPage_1stVariable<int>()); }
			set { ((TypedArgument<int>)_Par_50708_LocDisp_2ndPage_1stVariable).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50709_LocDisp_2ndPage_1stDisplayFormat<T>()
        {
            var enumContainer = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo<T>("par_50709", Environment, TextResourceManager);
            // The last slot in this section is Offset + 84. A parameter added after it would take
            // slot 85.
            return new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 84], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50709_LocDisp_2ndPage_1stDisplayFormat
		{
			get { return _Par_50709_LocDisp_2ndPage_1stDisplayFormat ?? (_Par_50709_LocDisp_2ndPage_1stDisplayFormat = CreatePar_50709_LocDisp_2ndPage_1stDisplayFormat<int>()); }
			set { ((TypedArgument<int>)_Par_50709_LocDisp_2ndPage_1stDisplayFormat).Value = ((TypedArgument<int>)value).Value; }
		}

    }
}

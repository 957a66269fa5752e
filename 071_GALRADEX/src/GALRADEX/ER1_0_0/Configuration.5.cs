using Configuration.Service.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;

namespace GALRADEX.ER1_0_0
{
    public partial class Configuration : ContractBase, IConfigurationServiceContract
    {
        /// <summary>
        /// Builds a command that turns an option item into the value of type T shown to the user.
        /// The item's Value is read as an int and converted to T by EnumFieldConverter&lt;T&gt;. No
        /// option list is needed, because the item being converted already carries its value.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>, T>
                 Get_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // e is the option item and a is ignored. The conversion is from int,
                            // so the item's Value must be usable as an int for this to compile
                            // against ConvertFrom<int>.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>, T>
                 Get_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the item's int Value to T; the first lambda argument is
                            // unused.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50714_LocDisp_Backlight_FormatInfo_Item<T>, T>
                 Get_50714_LocDisp_Backlight_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50714_LocDisp_Backlight_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Same item-to-value conversion; no option container is created,
                            // unlike the lookup commands further down.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>
                 Get_52000_CO_Output1Function_PV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the selected output function option's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T>
                 Get_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Item-to-value conversion through the int converter; a is ignored.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T>
                 Get_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the item's Value to T as an int.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T>
                 Get_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Item-to-value conversion; nothing is captured, so each invocation is
                            // independent.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52004_CO_Output1Range_FormatInfo_Item<T>, T>
                 Get_52004_CO_Output1Range_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52004_CO_Output1Range_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the range option's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T>
                 Get_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the delay option's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>, T>
                 Get_52014_HART_LoopCurrentMode_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Item-to-value conversion through EnumFieldConverter<T> with an int
                            // source.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52043_FastStartup_FormatInfo_Item<T>, T>
                 Get_52043_FastStartup_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52043_FastStartup_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the option's int Value to T; a is unused.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T>
                 Get_UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Same conversion for a unit item, which is still read as an int.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50037_FrequencyEstimator_FormatInfo_Item<T>, T>
                 Get_50037_FrequencyEstimator_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50037_FrequencyEstimator_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the item's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Item-to-value conversion; no option list is consulted.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the alarm choice's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>, T>
                 Get_35004_QuicksetupApplicationType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the application type option's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50448_ReflectionValueManual_FormatInfo_Item<T>, T>
                 Get_50448_ReflectionValueManual_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50448_ReflectionValueManual_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Item-to-value conversion through the int converter.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>, T>
                 Get_32602_DeviceCommunicationInterface_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the interface option's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50018_TankType_FormatInfo_Item<T>, T>
                 Get_50018_TankType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50018_TankType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the tank type option's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50019_EmptySpectrumEnable_FormatInfo_Item<T>, T>
                 Get_50019_EmptySpectrumEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50019_EmptySpectrumEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Item-to-value conversion for an enable option, read as an int.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50020_TankBottomManagementEnable_FormatInfo_Item<T>, T>
                 Get_50020_TankBottomManagementEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50020_TankBottomManagementEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the option's int Value to T.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50021_OverfillEnable_FormatInfo_Item<T>, T>
                 Get_50021_OverfillEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50021_OverfillEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Converts the option's int Value to T; a is ignored.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>, T>
                 Get_50022_MultipleReflectionEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // Last item-to-value command. The commands after this one go the other
                            // way, from a value to its option.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50023_MeasuringMode_FormatInfo_Item<T>, T>
                 Get_50023_MeasuringMode_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // The option container is built once per call to this method and captured by the lambda
           // below, so every lookup made through the returned command reads the same container.
           // All is enumerated again on each lookup, and nothing here caches the result.
           var enumContainer = new Par_50023_MeasuringMode_FormatInfo<T>("par_50023", Environment, TextResourceManager); 
           // Unlike the converting commands earlier in this class, this command maps a value back
           // to an option item rather than an item to a value, so it needs the full option list
           // from the container.
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50023_MeasuringMode_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Reverse lookup: given a value v of type T, return the first option
                            // in enumContainer.All whose Value matches under
                            // EnumFieldConverter<T>.Equality. If no option matches, FirstOrDefault
                            // returns the default of the item type (null when it is a reference
                            // type), so callers must handle a stored value with no matching
                            // option. If two options share a value, only the first in the order of
                            // All is returned. The first lambda argument is never used.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>, T>
                 Get_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // One container per returned command, captured by the lookup lambda; a second call to
           // this method builds a separate container.
           var enumContainer = new Par_50024_SensorAlgoStatusDelay_FormatInfo<T>("par_50024", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first option whose Value equals v under the converter's
                            // equality, or the item type's default when none does. The first
                            // lambda argument is ignored.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50025_AntennaType_FormatInfo_Item<T>, T>
                 Get_50025_AntennaType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured once and read on every lookup made by the command returned below.
           var enumContainer = new Par_50025_AntennaType_FormatInfo<T>("par_50025", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50025_AntennaType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // First match wins; an unmatched value yields the item type's default,
                            // not an exception.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50204_PeakLostAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // The container lives as long as the returned command, because the lambda holds it.
           var enumContainer = new Par_50204_PeakLostAlarmChoice_FormatInfo<T>("par_50204", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // A value with no matching option gives the item type's default, so
                            // bindings must tolerate it.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Built once here and reused by every lookup through this command.
           var enumContainer = new Par_50205_TempOutOfRangeAlarmChoice_FormatInfo<T>("par_50205", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Matching goes through EnumFieldConverter<T>.Equality, so what counts
                            // as equal is decided by that converter for T, not by the item's own
                            // equality.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<UnitPar_50601_LengthUnit_FormatInfo_Item<T>, T>
                 Get_UnitPar_50601_LengthUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // This unit list is captured once for the command's lifetime.
           var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        UnitPar_50601_LengthUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Finds the option for a unit value. A unit value the list lacks
                            // yields the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50206_OverfillAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured once per call; each lookup enumerates All again.
           var enumContainer = new Par_50206_OverfillAlarmChoice_FormatInfo<T>("par_50206", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first option equal to v, or the item type's default if
                            // none matches.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured by the lambda below and shared by all its lookups.
           var enumContainer = new Par_50207_DirtyLensAlarmChoice_FormatInfo<T>("par_50207", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first equal option or the item type's default. The first
                            // lambda argument is unused.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50208_RFBandSelection_FormatInfo_Item<T>, T>
                 Get_50208_RFBandSelection_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // One option container per returned command.
           var enumContainer = new Par_50208_RFBandSelection_FormatInfo<T>("par_50208", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50208_RFBandSelection_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // An unmatched band value yields the item type's default rather than
                            // throwing.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50209_EventLogFilter_FormatInfo_Item<T>, T>
                 Get_50209_EventLogFilter_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured once; every lookup reads the same container.
           var enumContainer = new Par_50209_EventLogFilter_FormatInfo<T>("par_50209", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50209_EventLogFilter_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first option equal to v, or the item type's default if
                            // none matches.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>, T>
                 Get_50430_DebugConnectionSpeed_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // The container is held by the lambda for the command's lifetime.
           var enumContainer = new Par_50430_DebugConnectionSpeed_FormatInfo<T>("par_50430", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // A speed value not in All gives the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50431_DebugData_FormatInfo_Item<T>, T>
                 Get_50431_DebugData_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Built once per call and shared by every lookup through the returned command.
           var enumContainer = new Par_50431_DebugData_FormatInfo<T>("par_50431", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50431_DebugData_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // First equal option wins; none gives the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50600_Totaliser1Function_FormatInfo_Item<T>, T>
                 Get_50600_Totaliser1Function_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured once; All is enumerated on each lookup.
           var enumContainer = new Par_50600_Totaliser1Function_FormatInfo<T>("par_50600", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50600_Totaliser1Function_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the matching option, or the item type's default if v has no
                            // option.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>, T>
                 Get_UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // This unit list is captured once for the command's lifetime.
           var enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // An unknown temperature unit value yields the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_35003_QuicksetupMediumType_FormatInfo_Item<T>, T>
                 Get_35003_QuicksetupMediumType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured by the lambda and reused by every lookup.
           var enumContainer = new Par_35003_QuicksetupMediumType_FormatInfo<T>("par_35003", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_35003_QuicksetupMediumType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first equal option, or the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50634_ApplicationType_FormatInfo_Item<T>, T>
                 Get_50634_ApplicationType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // One container per returned command.
           var enumContainer = new Par_50634_ApplicationType_FormatInfo<T>("par_50634", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50634_ApplicationType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // An unmatched value gives the item type's default, not an exception.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50635_BleTransmitPowerLevel_FormatInfo_Item<T>, T>
                 Get_50635_BleTransmitPowerLevel_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured once; each lookup reads the same container.
           var enumContainer = new Par_50635_BleTransmitPowerLevel_FormatInfo<T>("par_50635", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50635_BleTransmitPowerLevel_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first option equal to v, or the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50636_BleStatusAvailblInScan_FormatInfo_Item<T>, T>
                 Get_50636_BleStatusAvailblInScan_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // The container is held by the lambda for the command's lifetime.
           var enumContainer = new Par_50636_BleStatusAvailblInScan_FormatInfo<T>("par_50636", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50636_BleStatusAvailblInScan_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // First match wins; no match gives the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>, T>
                 Get_50649_DefaultVolumeUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured once and shared by every lookup.
           var enumContainer = new Par_50649_DefaultVolumeUnit_FormatInfo<T>("par_50649", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // An unknown volume unit value yields the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50650_DefaultFlowUnit_FormatInfo_Item<T>, T>
                 Get_50650_DefaultFlowUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Built once per call to this method.
           var enumContainer = new Par_50650_DefaultFlowUnit_FormatInfo<T>("par_50650", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50650_DefaultFlowUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first equal option, or the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50700_LocDisp_Language_FormatInfo_Item<T>, T>
                 Get_50700_LocDisp_Language_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured by the lambda; the language list is enumerated on each lookup.
           var enumContainer = new Par_50700_LocDisp_Language_FormatInfo<T>("par_50700", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50700_LocDisp_Language_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // A language value with no option yields the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>, T>
                 Get_50701_LocDisp_LengthUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // One container per returned command.
           var enumContainer = new Par_50701_LocDisp_LengthUnit_FormatInfo<T>("par_50701", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first equal option, or the item type's default.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>, T>
                 Get_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Captured once and reused for every lookup.
           var enumContainer = new Par_50703_LocDisp_TotaliserUnit_FormatInfo<T>("par_50703", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // An unknown unit value yields the item type's default rather than
                            // throwing.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

    }
}

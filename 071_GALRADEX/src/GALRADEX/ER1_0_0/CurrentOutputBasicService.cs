/*
 * Maps a fixed window of the shared argument array, starting at Offset, onto typed parameters and
 * child groups for the first current output. It presents them through the service interfaces as
 * combo selections, min/max range pairs and error-current options. Each parameter or group is
 * created on the first get and cached in a public backing field, at index Offset plus a fixed
 * position: 0, 1, 2, 16, 20, 23 or 31. ClassArguments yields them in that same position order, and
 * StructureLength reports 32 slots. The context constructor also registers the critical-parameter
 * group's arguments as on-demand critical arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.ResourceManager;
using TextResources;
using CriticalArguments = HMI.Core.Services.CriticalArguments;
using Range = CurrentOutputBasic.Service.Contract.Range;
using CurrentOutputBasic.Service.Contract;
using CurrentOutputBasic.Service.Contract.GDC;
using HMI.Core.Services;

namespace GALRADEX.ER1_0_0
{
    public class CurrentOutputBasicService : ContractBase, IGdcCurrentOutputBasicServiceContract, ICurrentOutputBasicServiceContract
    {
        //PV
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> _Par_52000_CO_Output1Function_PV;
        
        /// <summary>
        /// Reading this creates and caches the PV-function parameter at Offset if needed.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> MeasurementSelection => Par_52000_CO_Output1Function_PV;

        /// <summary>
        /// Builds a new Range on every get, holding one pair: the 0% and 100% entries of the
        /// measurement-range group. IsScaleInversed compares the two ends of this pair.
        /// </summary>
        public Range MeasurementRanges => new Range { Ranges = new List<Tuple<TypedArgument<double>, TypedArgument<double>>> { Tuple.Create(MeasurementsRanges_ES.MnuEp_0Percent_Range_176, MeasurementsRanges_ES.MnuEp_100Percent_Range_177) } };

        /// <summary>
        /// Twelve arguments from the measurement-range group, listed as min/max pairs. A new list
        /// is built on each get.
        /// </summary>
        public IEnumerable<TypedArgument<double>> DependencyMeasurementRanges => new List<TypedArgument<double>>
            {     
                MeasurementsRanges_ES.Par_31020_ReflectionMin,
                MeasurementsRanges_ES.Par_31022_ReflectionMax,
                MeasurementsRanges_ES.Par_31000_LevelMin,
                MeasurementsRanges_ES.Par_31002_LevelMax,
                MeasurementsRanges_ES.Par_31004_DistanceMin,
                MeasurementsRanges_ES.Par_31006_DistanceMax,
                MeasurementsRanges_ES.Par_31008_ConversionMin,
                MeasurementsRanges_ES.Par_31010_ConversionMax,
                MeasurementsRanges_ES.Par_31012_TotaliserMin,
                MeasurementsRanges_ES.Par_31014_TotaliserMax,
                MeasurementsRanges_ES.Par_31016_TemperatureMin,
                MeasurementsRanges_ES.Par_31018_TemperatureMax
            };
        //Current Output Range
        public Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<int> _Par_52004_CO_Output1Range;

        /// <summary>
        /// Exposes the output-range parameter at Offset+1 as an int combo.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> CurrentRangeSelection => Par_52004_CO_Output1Range;

        /// <summary>
        /// Two candidate current windows, in this order: CurrentMin4..CurrentMax20 first, then
        /// CurrentMin3_8..CurrentMax20_5. Both come from the group at Offset+16, and a new Range is
        /// built on each get.
        /// </summary>
        public Range CurrentRanges => new Range { Ranges = new List<Tuple<TypedArgument<double>, TypedArgument<double>>> { Tuple.Create(CurrentRanges_ES.CurrentMin4, CurrentRanges_ES.CurrentMax20), Tuple.Create(CurrentRanges_ES.CurrentMin3_8, CurrentRanges_ES.CurrentMax20_5) } };

        //ErrorCurrent
        public bool IsErrorCurrentFixed => true;

        /// <summary>
        /// This is null because IsErrorCurrentFixed is true, so callers must not expect a
        /// selectable combo. The options are read through ErrorCurrent instead.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> ErrorCurrentSelection => null;

        /// <summary>
        /// The three error-current arguments of the group at Offset+20, returned in a new array on
        /// each get.
        /// </summary>
        public IEnumerable<IArgument> ErrorCurrent => new IArgument[] 
        {
            ErrorCurrentValues_ES.ErrorCurrent3_6,
            ErrorCurrentValues_ES.ErrorCurrentHold,
            ErrorCurrentValues_ES.ErrorCurrent22
        };

        //ImportStatus
        public IComboTypedArgument<int, IStandardComboMember<int>> ImportStatus => CurrentOutputBasic_ConfigurationImportStatus;

        /// <summary>
        /// Returns true when the 0% end is larger than the 100% end. For example, 100 and 0 give
        /// true, while equal ends give false.
        /// </summary>
        public bool IsScaleInversed()
        {
            return MeasurementRanges.RangeMin.Value > MeasurementRanges.RangeMax.Value;
        }

        /// <summary>
        /// Only the context constructor fills this. An instance built directly with the
        /// four-argument constructor has no critical arguments.
        /// </summary>
        public CriticalArguments CriticalArguments { get;} = new CriticalArguments();

        public static string ContractId = "CurrentOutputBasic.Service.EntryPoint";
        public int Offset { get; }

        /// <summary>
        /// The chained constructor runs first, so Arguments and Offset (0) are set before the body
        /// lazily builds the critical group at Offset+23.
        /// </summary>
        public CurrentOutputBasicService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            CriticalArguments.Append(CriticalArguments.Trigger.OnDemand, CurrentOutputBasicService_CRITICALPARAMETERS_ES.ClassArguments);            
        }

        public CurrentOutputBasicService(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        //PV
        private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
        {
            // Both conversions share this container through their closures. Value-to-item returns
            // the first item whose Value is equal, or the default when none matches.
            var enumContainer = new Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", Environment, TextResourceManager);
            // Reads Arguments[Offset]. An array shorter than Offset+1 throws on the first get.
            return new Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, 
                    new TypedArgumentConversion<T, Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                    enumContainer.All);
        }
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> Par_52000_CO_Output1Function_PV { get
            {
                // Creates the parameter once and reuses it on every later get.
                return _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<int>());
            } set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first. The instance is never replaced.
                _Par_52000_CO_Output1Function_PV.Value = value.Value;
            } }
        //Current Output Range
        private Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T> CreatePar_52004_CO_Output1Range<T>()
        {
            var enumContainer = new Par_52004_CO_Output1Range_FormatInfo<T>("par_52004", Environment, TextResourceManager);
            // The same pattern as the PV parameter, using the slot at Offset+1.
            return new Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, 
                    new TypedArgumentConversion<T, Par_52004_CO_Output1Range_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52004_CO_Output1Range_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                    enumContainer.All);
        }
        public Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<int> Par_52004_CO_Output1Range { get
            {
                // Creates the parameter once and reuses it on every later get.
                return _Par_52004_CO_Output1Range ?? (_Par_52004_CO_Output1Range = CreatePar_52004_CO_Output1Range<int>());
            } set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first.
                _Par_52004_CO_Output1Range.Value = value.Value;
            } }        
        public MeasurementsRanges_ES _MeasurementsRanges_ES;
        public MeasurementsRanges_ES MeasurementsRanges_ES { get
            {
                // The group receives the whole array and starts at Offset+2. The next group starts
                // at Offset+16, which leaves 14 slots: the twelve min/max values plus the 0% and
                // 100% ends.
                return this._MeasurementsRanges_ES ?? (_MeasurementsRanges_ES = new MeasurementsRanges_ES(Arguments, this.Environment, TextResourceManager, Offset + 2));
            } }
        public CurrentRanges_ES _CurrentRanges_ES;
        public CurrentRanges_ES CurrentRanges_ES { get
            {
                // Starts at Offset+16, with four slots up to the error-current group at Offset+20.
                // That matches the four ends used by CurrentRanges.
                return this._CurrentRanges_ES ?? (_CurrentRanges_ES = new CurrentRanges_ES(Arguments, this.Environment, TextResourceManager, Offset + 16));
            } }
        public ErrorCurrentValues_ES _ErrorCurrentValues_ES;
        public ErrorCurrentValues_ES ErrorCurrentValues_ES { get
            {
                // Starts at Offset+20, with three slots up to Offset+23, matching the three
                // entries of ErrorCurrent.
                return this._ErrorCurrentValues_ES ?? (_ErrorCurrentValues_ES = new ErrorCurrentValues_ES(Arguments, this.Environment, TextResourceManager, Offset + 20));
            }
        }
        public CurrentOutputBasicService_CRITICALPARAMETERS_ES _CurrentOutputBasicService_CRITICALPARAMETERS_ES;
        public CurrentOutputBasicService_CRITICALPARAMETERS_ES CurrentOutputBasicService_CRITICALPARAMETERS_ES
        {
            get
            {
                // Starts at Offset+23, with eight slots up to the import status at Offset+31.
                return this._CurrentOutputBasicService_CRITICALPARAMETERS_ES ?? (_CurrentOutputBasicService_CRITICALPARAMETERS_ES = new CurrentOutputBasicService_CRITICALPARAMETERS_ES(Arguments, this.Environment, TextResourceManager, Offset + 23));
            }
        }

        //ImportStatus
        public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_ItemTypedArgument<int> _CurrentOutputBasic_ConfigurationImportStatus;
        private CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_ItemTypedArgument<T> CreateCurrentOutputBasic_ConfigurationImportStatus<T>()
        {
            var enumContainer = new CurrentOutputBasic_ConfigurationImportStatus_FormatInfo<T>("CurrentOutputBasic_ConfigurationImportStatus", Environment, TextResourceManager);
            // Takes the last slot of the window, at Offset+31.
            return new CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 31], TextResourceManager, 
                    new TypedArgumentConversion<T, CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                    enumContainer.All);
        }
        public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_ItemTypedArgument<int> CurrentOutputBasic_ConfigurationImportStatus { get
            {
                // Creates the import-status parameter once and reuses it on every later get.
                return _CurrentOutputBasic_ConfigurationImportStatus ?? (_CurrentOutputBasic_ConfigurationImportStatus = CreateCurrentOutputBasic_ConfigurationImportStatus<int>());
            } set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first.
                _CurrentOutputBasic_ConfigurationImportStatus.Value = value.Value;
            } }

        public int StructureLength
        {
            get
            {
                // The last position used is 31, so the window is 31+1 = 32 slots. With Offset 0 it
                // covers indices 0 through 31.
                return 31+1;
            }
        }
        /// <summary>
        /// The order follows slot positions. Because this is an iterator, enumerating it fully
        /// creates every parameter and group that was not yet cached.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Par_52000_CO_Output1Function_PV;
                
                yield return Par_52004_CO_Output1Range;
                
                foreach (var item in MeasurementsRanges_ES.ClassArguments)
                {
                    yield return item;
                }
                
                foreach (var item in CurrentRanges_ES.ClassArguments)
                {
                    yield return item;
                }
                
                foreach (var item in ErrorCurrentValues_ES.ClassArguments)
                {
                    yield return item;
                }
                
                foreach (var item in CurrentOutputBasicService_CRITICALPARAMETERS_ES.ClassArguments)
                {
                    yield return item;
                }

                // Comes last because its slot, Offset+31, is the highest position.
                yield return CurrentOutputBasic_ConfigurationImportStatus;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

    }
}

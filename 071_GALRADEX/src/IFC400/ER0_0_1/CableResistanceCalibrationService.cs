/*
 * Adapts five device arguments to the generic calibration service contract for cable resistance.
 * Three are double values (current, automatic and factory calibration), one is a combo that starts
 * automatic calibration, and one is a combo whose value governs availability. Each argument is
 * read from the shared array at Offset plus a fixed position from 0 to 4, created on first access
 * and cached in its public field. The contract members forward to these properties, return
 * constants, or throw NotSupportedException where a companion flag reports the feature as absent.
 * StructureLength and ClassArguments must list the same five arguments in the order of their
 * offsets.
 */
namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using GenericCalibration.Service.Contract.GDC;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CableResistanceCalibration.Internationalization;
    using System.Collections.Generic;
    using System.Linq;

    public class CableResistanceCalibrationService : ContractBase, IGenericCalibrationServiceContract
    {
        private readonly CableResistanceCalibrationTexts resources;

        /// <summary>
        /// Caches for the five arguments, in offset order 0 to 4; each stays null until its
        /// property is first read.
        /// </summary>
        public TypedArgument<double> _Gdc_33312_32_SE_SENSOR_RE_CABLE;
        public Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfo_ItemTypedArgument<int> _Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE;
        public TypedArgument<double> _Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL;
        public TypedArgument<double> _Gdc_33312_37_SE_SENSOR_RE_CABLE;
        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_ItemTypedArgument<int> _Gdc_33127_32_SE_SENSOR_ELEC_CONFIG;

        /// <summary>
        /// Chains with offset 0, so the five arguments occupy indices 0 to 4 of the context's
        /// array.
        /// </summary>
        public CableResistanceCalibrationService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            resources = context.TextResourceManager.CableResistanceCalibrationTexts();
        }
        public TextResources.ITextResource ServiceName => resources.ServiceName;
        public TypedArgument<double> CurrentCalibration => Gdc_33312_32_SE_SENSOR_RE_CABLE;
        /// <summary>
        /// Combo of enumerated items wrapping the argument at Offset + 1.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> InitAutomaticCalibration => Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE;
        /// <summary>
        /// Constant handed to the generic service; it is not read from any argument.
        /// </summary>
        public int CalibrationSucceeded => 2;
        public TypedArgument<double> AutomaticCalibration => Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL;
        public TypedArgument<double> FactoryCalibration => Gdc_33312_37_SE_SENSOR_RE_CABLE;
        public bool IsCalibrationTemperatureSupported => false;
        /// <summary>
        /// Throws because IsCalibrationTemperatureSupported is false; read that flag before this
        /// member.
        /// </summary>
        public TypedArgument<double> CurrentCalibrationTemperature => throw new System.NotSupportedException();
        public bool IsTargetValueRequired => false;
        /// <summary>
        /// Throws because IsTargetValueRequired is false.
        /// </summary>
        public TypedArgument<double> Target => throw new System.NotSupportedException();
        public bool IsLogSupported => false;
        /// <summary>
        /// This member and the two log members after it throw because IsLogSupported is false.
        /// </summary>
        public TypedArgument<string> CalibrationLog => throw new System.NotSupportedException();
        public TypedArgument<string> FactoryCalibrationLog => throw new System.NotSupportedException();
        public TypedArgument<string> LogEntry => throw new System.NotSupportedException();
        public bool IsAvailabilityDeterminedByExpertMode => false;
        /// <summary>
        /// This member and ExpertMode throw because IsAvailabilityDeterminedByExpertMode is false.
        /// </summary>
        public int ExpertModeValueAllowingCalibration => throw new System.NotSupportedException();
        public IComboTypedArgument<int, IStandardComboMember<int>> ExpertMode => throw new System.NotSupportedException();
        /// <summary>
        /// This flag is true, and its two companions return the constant 5 and the combo at Offset
        /// + 4, unlike the expert-mode members above, which throw.
        /// </summary>
        public bool IsAvailabilityDeterminedByParameter => true;
        public int ParameterValueAllowingCalibration => 5;
        public IComboTypedArgument<int, IStandardComboMember<int>> ParameterDeterminingCalibrationAvailability => Gdc_33127_32_SE_SENSOR_ELEC_CONFIG;
        /// <summary>
        /// Returns an empty sequence, not null, so callers can enumerate it without a check.
        /// </summary>
        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments => Enumerable.Empty<IArgument>();

        public int Offset { get; }

        public CableResistanceCalibrationService(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
            resources = textResourceManager.CableResistanceCalibrationTexts();
        }

        /// <summary>
        /// Wraps the raw argument at Offset without conversion; T is double at the only call site.
        /// </summary>
        private TypedArgument<T> CreateGdc_33312_32_SE_SENSOR_RE_CABLE<T>()
        {
            return new TypedArgument<T>(base.Arguments[Offset], base.TextResourceManager);
        }

        public TypedArgument<double> Gdc_33312_32_SE_SENSOR_RE_CABLE
        {
            get
            {
                return _Gdc_33312_32_SE_SENSOR_RE_CABLE ?? (_Gdc_33312_32_SE_SENSOR_RE_CABLE = this.CreateGdc_33312_32_SE_SENSOR_RE_CABLE<double>());
            }
            set
            {
                _Gdc_33312_32_SE_SENSOR_RE_CABLE.Value = value.Value;
            }
        }

        /// <summary>
        /// Builds a container of enumerated items and wraps Arguments[Offset + 1]. A raw value
        /// converts to the first item whose Value equals it, or to the default when none matches,
        /// and an item converts back through its Value. With Offset 0 the argument comes from index
        /// 1.
        /// </summary>
        private Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfo_ItemTypedArgument<T> CreateGdc_01154_28_SE_CAL_SENSOR_RE_CABLE<T>()
        {
            var enumContainer = new Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfo<T>("gdc_01154_28_SE_CAL_SENSOR_RE_CABLE", base.Environment, base.TextResourceManager);
            return new Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfo_ItemTypedArgument<T>(
                base.Arguments[Offset + 1],
                base.TextResourceManager,
                new TypedArgumentConversion<T, Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfo_Item<T>>((argument, value) => enumContainer.All.FirstOrDefault(item => EnumFieldConverter<T>.Equality<int>(value, item.Value))),
                new TypedArgumentConversion<Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfo_Item<T>, T>((argument, item) => EnumFieldConverter<T>.ConvertFrom<int>(item.Value)),
                enumContainer.All);
        }

        public Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfo_ItemTypedArgument<int> Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE
        {
            get
            {
                return _Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE ?? (_Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE = this.CreateGdc_01154_28_SE_CAL_SENSOR_RE_CABLE<int>());
            }
            // Both sides are cast to TypedArgument<int> and only the value is copied into the
            // cached field; the argument passed in is not kept.
            set
            {
                ((TypedArgument<int>)_Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Position 2: the automatically calibrated value.
        /// </summary>
        private TypedArgument<T> CreateGdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL<T>()
        {
            return new TypedArgument<T>(base.Arguments[Offset + 2], base.TextResourceManager);
        }

        public TypedArgument<double> Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL
        {
            get
            {
                return _Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL ?? (_Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL = this.CreateGdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL<double>());
            }
            set
            {
                _Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL.Value = value.Value;
            }
        }

        /// <summary>
        /// Position 3: the factory value.
        /// </summary>
        private TypedArgument<T> CreateGdc_33312_37_SE_SENSOR_RE_CABLE<T>()
        {
            return new TypedArgument<T>(base.Arguments[Offset + 3], base.TextResourceManager);
        }

        public TypedArgument<double> Gdc_33312_37_SE_SENSOR_RE_CABLE
        {
            get
            {
                return _Gdc_33312_37_SE_SENSOR_RE_CABLE ?? (_Gdc_33312_37_SE_SENSOR_RE_CABLE = this.CreateGdc_33312_37_SE_SENSOR_RE_CABLE<double>());
            }
            set
            {
                _Gdc_33312_37_SE_SENSOR_RE_CABLE.Value = value.Value;
            }
        }

        /// <summary>
        /// Same conversion scheme as the Offset + 1 combo, here at Offset + 4; a contract placed at
        /// Offset 10 would read index 14.
        /// </summary>
        private Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_ItemTypedArgument<T> CreateGdc_33127_32_SE_SENSOR_ELEC_CONFIG<T>()
        {
            var enumContainer = new Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo<T>("gdc_33127_32_SE_SENSOR_ELEC_CONFIG", base.Environment, base.TextResourceManager);
            return new Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_ItemTypedArgument<T>(
                base.Arguments[Offset + 4],
                base.TextResourceManager,
                new TypedArgumentConversion<T, Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>>((argument, value) => enumContainer.All.FirstOrDefault(item => EnumFieldConverter<T>.Equality<int>(value, item.Value))),
                new TypedArgumentConversion<Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_Item<T>, T>((argument, item) => EnumFieldConverter<T>.ConvertFrom<int>(item.Value)),
                enumContainer.All);
        }

        public Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfo_ItemTypedArgument<int> Gdc_33127_32_SE_SENSOR_ELEC_CONFIG
        {
            get
            {
                return _Gdc_33127_32_SE_SENSOR_ELEC_CONFIG ?? (_Gdc_33127_32_SE_SENSOR_ELEC_CONFIG = this.CreateGdc_33127_32_SE_SENSOR_ELEC_CONFIG<int>());
            }
            set
            {
                ((TypedArgument<int>)_Gdc_33127_32_SE_SENSOR_ELEC_CONFIG).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Equals the number of arguments yielded below, so the contract spans indices Offset
        /// through Offset + 4.
        /// </summary>
        public int StructureLength => 5;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Yield order follows the offsets 0 to 4.
                yield return Gdc_33312_32_SE_SENSOR_RE_CABLE;
                yield return Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE;
                yield return Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL;
                yield return Gdc_33312_37_SE_SENSOR_RE_CABLE;
                yield return Gdc_33127_32_SE_SENSOR_ELEC_CONFIG;
            }
        }

        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        public static string ContractId = "GenericCalibration.Service.EntryPointCableResistanceCalibration";
    }
}

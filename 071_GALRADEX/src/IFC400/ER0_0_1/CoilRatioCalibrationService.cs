/*
 * Maps a coil-ratio calibration service onto six consecutive Arguments entries, Offset to Offset +
 * 5, and answers the generic calibration questions from them. Three double arguments give the
 * current value (Offset), the automatic result (Offset + 2) and the factory value (Offset + 3).
 * Three combo arguments at Offset + 1, Offset + 4 and Offset + 5 are built with a format-info
 * container that turns raw ints into named members. Each argument is created on first read and
 * cached in its public field, and ClassArguments walks all six in slot order.
 */
namespace IFC400.ER0_0_1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using Components.Contract;
    using TextResources;
    using GenericCalibration.Service.Contract;
    using GenericCalibration.Service.Contract.GDC;

    public class CoilRatioCalibrationService : ContractBase, IGenericCalibrationServiceContract
    {
        /// <summary>
        /// Coil-ratio text set; both constructors assign it, so ServiceName works whichever
        /// constructor built the instance.
        /// </summary>
        private readonly HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilRatioCalibration.Internationalization.CoilRatioCalibrationTexts resources;

        /// <summary>
        /// Uses offset 0, so the six arguments are Arguments[0] through Arguments[5].
        /// </summary>
        public CoilRatioCalibrationService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            this.resources = HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilRatioCalibration.Internationalization.TextResourceManagerExtensions.CoilRatioCalibrationTexts(context.TextResourceManager);
        }

        public ITextResource ServiceName
        {
            get
            {
                return this.resources.ServiceName;
            }
        }

        /// <summary>
        /// Reads the double argument at Arguments[Offset].
        /// </summary>
        public TypedArgument<double> CurrentCalibration
        {
            get
            {
                return this.Gdc_33207_32_SE_SENSOR_COIL_RATIO;
            }
        }

        /// <summary>
        /// Combo argument at Offset + 1, whose members come from the container built in its Create
        /// method.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> InitAutomaticCalibration
        {
            get
            {
                return this.Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO;
            }
        }

        /// <summary>
        /// Fixed value 2, taken from no argument; it does not change with Offset or argument
        /// contents.
        /// </summary>
        public int CalibrationSucceeded
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Double argument at Offset + 2.
        /// </summary>
        public TypedArgument<double> AutomaticCalibration
        {
            get
            {
                return this.Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL;
            }
        }

        /// <summary>
        /// Double argument at Offset + 3, a separate slot from CurrentCalibration at Offset.
        /// </summary>
        public TypedArgument<double> FactoryCalibration
        {
            get
            {
                return this.Gdc_33207_37_SE_SENSOR_COIL_RATIO;
            }
        }

        public bool IsCalibrationTemperatureSupported
        {
            get
            {
                return false;
            }
        }

        public TypedArgument<double> CurrentCalibrationTemperature
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool IsTargetValueRequired
        {
            get
            {
                return false;
            }
        }

        public TypedArgument<double> Target
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool IsLogSupported
        {
            get
            {
                return false;
            }
        }

        public TypedArgument<string> CalibrationLog
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public TypedArgument<string> FactoryCalibrationLog
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public TypedArgument<string> LogEntry
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns false, so ExpertMode and ExpertModeValueAllowingCalibration are exposed while
        /// this flag reports that they do not decide availability.
        /// </summary>
        public bool IsAvailabilityDeterminedByExpertMode
        {
            get
            {
                return false;
            }
        }

        public int ExpertModeValueAllowingCalibration
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Combo argument at Offset + 4.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> ExpertMode
        {
            get
            {
                return this.Gdc_42005_32_Menu_Display;
            }
        }

        /// <summary>
        /// Returns true, reporting availability as tied to the combo at Offset + 5 and the value
        /// from ParameterValueAllowingCalibration.
        /// </summary>
        public bool IsAvailabilityDeterminedByParameter
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Fixed value 3, exposed next to ParameterDeterminingCalibrationAvailability.
        /// </summary>
        public int ParameterValueAllowingCalibration
        {
            get
            {
                return 3;
            }
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> ParameterDeterminingCalibrationAvailability
        {
            get
            {
                return this.Gdc_33119_32_SE_SENSOR_COIL_CONFIG;
            }
        }

        /// <summary>
        /// Always empty; no extra arguments are declared as dependencies.
        /// </summary>
        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments
        {
            get
            {
                return Enumerable.Empty<IArgument>();
            }
        }

        /// <summary>
        /// Index of the first of the six slots; all Create methods add 0 to 5 to it.
        /// </summary>
        public int Offset
        {
            get;
            private set;
        }

        /// <summary>
        /// Stores the offset and loads the text set but touches no argument, so a slot missing from
        /// Arguments only shows up when its property is first read.
        /// </summary>
        public CoilRatioCalibrationService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
            this.resources = HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilRatioCalibration.Internationalization.TextResourceManagerExtensions.CoilRatioCalibrationTexts(textResourceManager);
        }

        /// <summary>
        /// Wraps Arguments[Offset]; for an offset of 6 that is Arguments[6].
        /// </summary>
        private TypedArgument<T> CreateGdc_33207_32_SE_SENSOR_COIL_RATIO<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }

        /// <summary>
        /// Builds a container of named members, then wraps Arguments[Offset + 1] with two mappings.
        /// The first maps a raw value to the first member whose Value matches under
        /// EnumFieldConverter&lt;T&gt;.Equality, and to default when none does, because it uses
        /// FirstOrDefault. The second maps a member back to int through ConvertFrom&lt;int&gt;.
        /// Both lambdas capture the container, so it lives as long as the argument.
        /// </summary>
        private Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO_FormatInfo_ItemTypedArgument<T> CreateGdc_01165_28_SE_CAL_SENSOR_COIL_RATIO<T>()
        {
            Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO_FormatInfo<T> enumContainer = new Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO_FormatInfo<T>("gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO", this.Environment, this.TextResourceManager);
            return new Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        /// <summary>
        /// Wraps Arguments[Offset + 2].
        /// </summary>
        private TypedArgument<T> CreateGdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
        }

        /// <summary>
        /// Wraps Arguments[Offset + 3].
        /// </summary>
        private TypedArgument<T> CreateGdc_33207_37_SE_SENSOR_COIL_RATIO<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
        }

        /// <summary>
        /// Same shape as the Offset + 1 combo, using the Menu_Display container and
        /// Arguments[Offset + 4].
        /// </summary>
        private Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T> CreateGdc_42005_32_Menu_Display<T>()
        {
            Gdc_42005_32_Menu_Display_FormatInfo<T> enumContainer = new Gdc_42005_32_Menu_Display_FormatInfo<T>("gdc_42005_32_Menu_Display", this.Environment, this.TextResourceManager);
            return new Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        /// <summary>
        /// Same shape again for Arguments[Offset + 5], the last of the six slots counted by
        /// StructureLength.
        /// </summary>
        private Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_ItemTypedArgument<T> CreateGdc_33119_32_SE_SENSOR_COIL_CONFIG<T>()
        {
            Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo<T> enumContainer = new Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo<T>("gdc_33119_32_SE_SENSOR_COIL_CONFIG", this.Environment, this.TextResourceManager);
            return new Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 5], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        /// <summary>
        /// Static identifier shared by every instance of the service.
        /// </summary>
        public static string ContractId = "GenericCalibration.Service.EntryPointCoilRatioCalibration";

        public TypedArgument<double> _Gdc_33207_32_SE_SENSOR_COIL_RATIO;

        /// <summary>
        /// The first read creates the argument at Offset and caches it in the public field; later
        /// reads, including those through CurrentCalibration, return the same object.
        /// </summary>
        public TypedArgument<double> Gdc_33207_32_SE_SENSOR_COIL_RATIO
        {
            get
            {
                return this._Gdc_33207_32_SE_SENSOR_COIL_RATIO ?? (this._Gdc_33207_32_SE_SENSOR_COIL_RATIO = this.CreateGdc_33207_32_SE_SENSOR_COIL_RATIO<double>());
            }
            // Copies only Value into the cached argument instead of replacing it, so references
            // handed out earlier see the new value.
            set
            {
                this._Gdc_33207_32_SE_SENSOR_COIL_RATIO.Value = value.Value;
            }
        }

        public Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO_FormatInfo_ItemTypedArgument<int> _Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO;

        /// <summary>
        /// Created with int as the type argument, matching the int combo type that
        /// InitAutomaticCalibration exposes.
        /// </summary>
        public Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO_FormatInfo_ItemTypedArgument<int> Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO
        {
            get
            {
                return this._Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO ?? (this._Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO = this.CreateGdc_01165_28_SE_CAL_SENSOR_COIL_RATIO<int>());
            }
            // Casts both sides to TypedArgument<int> to reach Value; like the double setters, it
            // copies the value and keeps the cached object.
            set
            {
                ((TypedArgument<int>)this._Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO).Value = ((TypedArgument<int>)value).Value;
            }
        }

        public TypedArgument<double> _Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL;

        /// <summary>
        /// Lazily created double at Offset + 2, returned by AutomaticCalibration.
        /// </summary>
        public TypedArgument<double> Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL
        {
            get
            {
                return this._Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL ?? (this._Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL = this.CreateGdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL<double>());
            }
            set
            {
                this._Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL.Value = value.Value;
            }
        }

        public TypedArgument<double> _Gdc_33207_37_SE_SENSOR_COIL_RATIO;

        /// <summary>
        /// Lazily created double at Offset + 3, returned by FactoryCalibration.
        /// </summary>
        public TypedArgument<double> Gdc_33207_37_SE_SENSOR_COIL_RATIO
        {
            get
            {
                return this._Gdc_33207_37_SE_SENSOR_COIL_RATIO ?? (this._Gdc_33207_37_SE_SENSOR_COIL_RATIO = this.CreateGdc_33207_37_SE_SENSOR_COIL_RATIO<double>());
            }
            set
            {
                this._Gdc_33207_37_SE_SENSOR_COIL_RATIO.Value = value.Value;
            }
        }

        public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> _Gdc_42005_32_Menu_Display;

        /// <summary>
        /// Lazily created int combo at Offset + 4, returned by ExpertMode.
        /// </summary>
        public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> Gdc_42005_32_Menu_Display
        {
            get
            {
                return this._Gdc_42005_32_Menu_Display ?? (this._Gdc_42005_32_Menu_Display = this.CreateGdc_42005_32_Menu_Display<int>());
            }
            set
            {
                ((TypedArgument<int>)this._Gdc_42005_32_Menu_Display).Value = ((TypedArgument<int>)value).Value;
            }
        }

        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_ItemTypedArgument<int> _Gdc_33119_32_SE_SENSOR_COIL_CONFIG;

        /// <summary>
        /// Lazily created int combo at Offset + 5, returned by
        /// ParameterDeterminingCalibrationAvailability.
        /// </summary>
        public Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfo_ItemTypedArgument<int> Gdc_33119_32_SE_SENSOR_COIL_CONFIG
        {
            get
            {
                return this._Gdc_33119_32_SE_SENSOR_COIL_CONFIG ?? (this._Gdc_33119_32_SE_SENSOR_COIL_CONFIG = this.CreateGdc_33119_32_SE_SENSOR_COIL_CONFIG<int>());
            }
            set
            {
                ((TypedArgument<int>)this._Gdc_33119_32_SE_SENSOR_COIL_CONFIG).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Six slots, Offset to Offset + 5, one for each item ClassArguments yields; changing this
        /// count means changing that list and the Create methods' indexes together.
        /// </summary>
        public int StructureLength
        {
            get
            {
                int size = 6;
                return size;
            }
        }

        /// <summary>
        /// Yields in slot order Offset to Offset + 5, creating any argument not read yet.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return this.Gdc_33207_32_SE_SENSOR_COIL_RATIO;
                yield return this.Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO;
                yield return this.Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL;
                yield return this.Gdc_33207_37_SE_SENSOR_COIL_RATIO;
                yield return this.Gdc_42005_32_Menu_Display;
                yield return this.Gdc_33119_32_SE_SENSOR_COIL_CONFIG;
            }
        }

        /// <summary>
        /// Always empty.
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

namespace IFC400.ER0_0_1
{
	using System.Linq;
	using HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ZeroCalibration.Internationalization;

	partial class ZeroCalibrationService
    {
		/// <summary>
        /// Initializes a new instance of the <see cref="ZeroCalibrationService" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public ZeroCalibrationService(global::HMI.Core.IHmiContractContext context) : this(context.Arguments,
                                                                                      context.Environment,
                                                                                      context.TextResourceManager,
                                                                                      0)
        {
            this.resources = context.TextResourceManager.ZeroCalibrationTexts();
        }

		/// <summary> Gets the service name. </summary>
        /// <value> The name of the service. </value>
        public global::TextResources.ITextResource ServiceName => this.resources.ServiceName;

        /// <summary>
        /// Gets the current calibration.
        /// </summary>
        /// <value>The current calibration.</value>
        public global::HMI.Core.TypedArgument<double> CurrentCalibration => this.Gdc_33131_32_SE_SENSOR_ZERO;

        /// <summary>
        /// Gets the initial automatic calibration.
        /// </summary>
        /// <value>The init automatic calibration.</value>
        public global::HMI.Core.IComboTypedArgument<int, global::HMI.Core.ContractGeneration.IStandardComboMember<int>>
            InitAutomaticCalibration
        => this.Gdc_01157_28_SE_CAL_SENSOR_ZERO;

        /// <summary>
        /// Gets the value signalizing the successful finish of the calibration.
        /// </summary>
        /// <value>The calibration succeeded.</value>
        public int CalibrationSucceeded => 2;

        /// <summary>
        /// Gets the automatic calibration value.
        /// </summary>
        /// <value>The automatic calibration.</value>
        public global::HMI.Core.TypedArgument<double>
            AutomaticCalibration
        => this.Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL;

        /// <summary>
        /// Gets the factory calibration.
        /// </summary>
        /// <value>The factory calibration.</value>
        public global::HMI.Core.TypedArgument<double>
            FactoryCalibration
        => this.Gdc_33131_37_SE_SENSOR_ZERO;

        /// <summary>
        /// Gets a value indicating whether is calibration temperature supported.
        /// </summary>
        /// <value>True if is calibration temperature supported, false if not.</value>
        public bool IsCalibrationTemperatureSupported => false;

        /// <summary>
        /// Gets the current calibration temperature.
        /// </summary>
        /// <value>The current calibration temperature.</value>
        public global::HMI.Core.TypedArgument<double>
            CurrentCalibrationTemperature
        => throw new System.NotSupportedException();

        /// <summary>
        /// Gets a value indicating whether is target value required.
        /// </summary>
        /// <value>True if is target value required, false if not.</value>
        public bool IsTargetValueRequired => false;

        /// <summary>
        /// Gets the target.
        /// </summary>
        /// <value>The target.</value>
        public global::HMI.Core.TypedArgument<double>
            Target
        => throw new System.NotSupportedException();

        /// <summary>
        /// Gets a value indicating whether is log supported.
        /// </summary>
        /// <value>True if is log supported, false if not.</value>
        public bool IsLogSupported => false;

        /// <summary>
        /// Gets the calibration log.
        /// </summary>
        /// <value>The calibration log.</value>
        public global::HMI.Core.TypedArgument<string>
            CalibrationLog
        => throw new System.NotSupportedException();

        /// <summary>
        /// Gets the factory calibration log.
        /// </summary>
        /// <value>The factory calibration log.</value>
        public global::HMI.Core.TypedArgument<string>
            FactoryCalibrationLog
        => throw new System.NotSupportedException();

        /// <summary>
        /// Gets the log entry.
        /// </summary>
        /// <value>The log entry.</value>
        public global::HMI.Core.TypedArgument<string>
            LogEntry
        => throw new System.NotSupportedException();

        /// <summary>
        /// Gets a value indicating whether is availability of this calibration is determined by an expert mode value.
        /// </summary>
        /// <value>True if is availability determined by expert mode value, false if not.</value>
        public bool IsAvailabilityDeterminedByExpertMode => true;

        /// <summary>
        /// Gets the expert mode value with which this calibration is allowed to be executed - if the current value of <see cref="P:GenericCalibration.Service.Contract.GDC.IGenericCalibrationServiceContract.ExpertMode" /> equals this value.
        /// </summary>
        /// <value>The expert mode value allowing calibration.</value>
        public int ExpertModeValueAllowingCalibration => 1;

        /// <summary>
        /// Gets the expert mode.
        /// </summary>
        /// <returns>The expert mode.</returns>
        public global::HMI.Core.IComboTypedArgument<int, global::HMI.Core.ContractGeneration.IStandardComboMember<int>>
            ExpertMode
        => this.Gdc_42005_32_Menu_Display;

        /// <summary>
        /// Gets a value indicating whether is availability of this calibration is determined by a parameter.
        /// </summary>
        /// <value>True if is availability determined by parameter, false if not.</value>
        public bool IsAvailabilityDeterminedByParameter => false;

        /// <summary>
        /// Gets the parameter value with which this calibration is allowed to be executed - if the current value of <see cref="P:GenericCalibration.Service.Contract.GDC.IGenericCalibrationServiceContract.ParameterDeterminingCalibrationAvailability" /> equals this value.
        /// </summary>
        /// <value>The parameter value allowing calibration.</value>
        public int ParameterValueAllowingCalibration => throw new System.NotSupportedException();

        /// <summary>
        /// Gets the parameter determining calibration availability.
        /// </summary>
        /// <returns>The parameter determining calibration availability.</returns>
        public global::HMI.Core.IComboTypedArgument<int, global::HMI.Core.ContractGeneration.IStandardComboMember<int>>
            ParameterDeterminingCalibrationAvailability
        => throw new System.NotSupportedException();

        /// <summary>
        /// Gets the dependencies resolving required arguments.
        /// </summary>
        /// <value>The dependencies resolving required arguments.</value>
        public global::System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument>
            DependenciesResolvingRequiredArguments
        => Enumerable.Empty<global::HMI.Core.IArgument>();
    }
}

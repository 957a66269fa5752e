using System.Collections.Generic;
using HMI.Core.Parameters;

namespace CurrentOutputService.Contract.ServiceModel.Parameters
{
    /// <summary>
    /// Interface for Terminal Configurable Parameters.
    /// </summary>
    public interface ITerminalParams : IReadOnlyDictionary<string, IParamInfo>
    {
        /// <summary>
        /// Measurement unit parameter, (mA or % e.g)
        /// </summary>
        IParamInfo<int> Measurement { get; }

        /// <summary>
        /// Minimum value for measurement, e.g. 0%.
        /// </summary>
        IParamInfo<double> MinMeasurementValue { get; }

        /// <summary>
        /// Maximum value for measurement, e.g. 100%.
        /// </summary>
        IParamInfo<double> MaxMeasurementValue { get; }

        /// <summary>
        /// Current interval minimum value.
        /// </summary>
        IParamInfo<double> CurrentIntervalMin { get; }

        /// <summary>
        /// Current value for a 0% measurement.
        /// </summary>
        IParamInfo<double> CurrentMin0 { get; }

        /// <summary>
        /// Current value for a 4% measurement.
        /// </summary>
        IParamInfo<double> CurrentMin4 { get; }

        /// <summary>
        /// Current value for a 20% measurement.
        /// </summary>
        IParamInfo<double> CurrentMax20 { get; }

        /// <summary>
        /// Current interval maximum value.
        /// </summary>
        IParamInfo<double> CurrentIntervalMax { get; }

        /// <summary>
        /// Extended interval minimum value, Current values by measurement units.
        /// </summary>
        IParamInfo<double> ExtendedIntervalMin { get; }

        /// <summary>
        /// Extended interval maximum value, Current values by measurement units.
        /// </summary>
        IParamInfo<double> ExtendedIntervalMax { get; }

        /// <summary>
        /// Error current parameter (Hold, Low, High or User defined).
        /// </summary>
        IParamInfo<double> ErrorCurrent { get; }

        /// <summary>
        /// Polarity parameter (Both, Positive, Negative and Absolute).
        /// </summary>
        IParamInfo<int> Polarity { get; }

        /// <summary>
        /// Limitation threshold.
        /// </summary>
        IParamInfo<double> Limitation { get; }

        /// <summary>
        /// Limitation hystereris.
        /// </summary>
        IParamInfo<double> LimitationHysteresis { get; }

        /// <summary>
        /// Low flow cutoff value.
        /// </summary>
        IParamInfo<double> LowFlowCutoff { get; }

        /// <summary>
        /// Low flow cutoff hystereris.
        /// </summary>
        IParamInfo<double> LowFlowCutoffHysteresis { get; }

    }
}

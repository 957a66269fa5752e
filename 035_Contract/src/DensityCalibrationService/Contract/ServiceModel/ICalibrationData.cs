using System;
using HMI.Core;

namespace DensityCalibrationService.Contract.ServiceModel
{
    /// <summary>
    /// Interface for getting all information belonging to a calibration session
    /// </summary>
    public interface ICalibrationData
    {
        /// <summary>
        /// First point density of selected product's factor
        /// </summary>
        TypedArgument<double> FirstPointValue { get; }

        /// <summary>
        /// Second point density of selected product's factor
        /// </summary>
        TypedArgument<double> SecondPointValue { get; }

        /// <summary>
        /// Date of the factor's last calibration
        /// </summary>
        String Date { get; }

        /// <summary>
        /// Gets a value indicating whether the updater date is valid.
        /// </summary>
        /// <value> 
        ///    <c>true</c> if date updater is greater than DateTime.Min; otherwise, <c>false</c>.
        /// </value>
        bool IsDateValid { get; }
    }
}

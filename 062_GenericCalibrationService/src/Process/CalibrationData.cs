/*
 * Holds one device's calibration values as settable properties. The current, factory and target
 * values and the current calibration temperature are TypedArgument<double> wrappers, while the
 * last calibration value is a plain double and the target unit a string.
 */
namespace GenericCalibration.Service.Process
{
    using GenericCalibration.Service.Contract.ServiceModel;
    using HMI.Core;

    /// <summary>
    /// This class implements the calibration data.
    /// </summary>
    public class CalibrationData : ICalibrationData
    {
        public TypedArgument<double> CurrentCalibration { get; set; }

        public TypedArgument<double> FactoryCalibration { get; set; }
        
        public double LastCalibrationValue { get; set; }

        public TypedArgument<double> CurrentCalibrationTemperature { get; set; }

        public TypedArgument<double> TargetValue { get; set; }

        public string TargetUnit { get; set; }
    }
}

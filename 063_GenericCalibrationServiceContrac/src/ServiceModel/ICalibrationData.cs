/*
 * Result data from ReadCalibrationData and RunCalibration: the calibration, temperature and target
 * arguments, plus the last calibration value and target unit as plain values.
 */
using HMI.Core;

namespace GenericCalibration.Service.Contract.ServiceModel;

public interface ICalibrationData
{
	TypedArgument<double> CurrentCalibration { get; }

	TypedArgument<double> FactoryCalibration { get; }

	double LastCalibrationValue { get; }

	TypedArgument<double> CurrentCalibrationTemperature { get; }

	TypedArgument<double> TargetValue { get; }

	string TargetUnit { get; }
}

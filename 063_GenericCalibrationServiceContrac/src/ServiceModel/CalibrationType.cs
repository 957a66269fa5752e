/*
 * Selects which kind of calibration RunCalibration performs.
 */
namespace GenericCalibration.Service.Contract.ServiceModel;

public enum CalibrationType
{
	Manual,
	Automatic,
	Factory
}

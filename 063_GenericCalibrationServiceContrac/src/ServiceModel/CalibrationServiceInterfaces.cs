// Written for this build: the service interfaces of the single calibrations that the calibration
// services (062) offer and the black-box tests ask for; each is the generic calibration service.
namespace GenericCalibration.Service.Contract.ServiceModel;

public interface IZeroCalibrationService : IGenericCalibrationService
{
}

public interface ICoilRatioCalibrationService : IGenericCalibrationService
{
}

public interface ICoilTemperatureCalibrationService : IGenericCalibrationService
{
}

public interface ICableResistanceCalibrationService : IGenericCalibrationService
{
}

public interface IElectrodeFactorCalibrationService : IGenericCalibrationService
{
}

/*
 * Service side of calibration, with flags for optional temperature and target support, a read of
 * the current data, and a calibration run by type.
 */
using System.Threading.Tasks;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace GenericCalibration.Service.Contract.ServiceModel;

public interface IGenericCalibrationService : IService
{
	bool IsCalibrationTemperatureSupported { get; }

	bool IsTargetValueRequired { get; }

	Task<(OperationResult operationResult, ICalibrationData calibrationData)> ReadCalibrationData();

	/// <summary>
	/// Both values default to double.NaN when the caller omits them.
	/// </summary>
	Task<(OperationResult, ICalibrationData)> RunCalibration(CalibrationType calibrationType, double calibrationValue = double.NaN, double targetValue = double.NaN);
}

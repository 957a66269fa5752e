/*
 * Offers the base calibration service's behavior through the zero-calibration, generic-calibration
 * and service interfaces; the only member it adds is a constructor.
 */
using GenericCalibration.Service.Contract.ServiceModel;
using HMI.Core.Services;

namespace GenericCalibration.Service
{
    internal class CalibrationService : GenericCalibrationService, IZeroCalibrationService, IGenericCalibrationService, IService
    {
        /// <summary>
        /// The context goes to the base constructor unchanged, with no setup of its own.
        /// </summary>
        public CalibrationService(HMI.Core.IContext context) : base(context)
        {
        }
    }
}

/*
 * Offers the shared calibration behaviour under the electrode factor service contract, adding
 * nothing of its own and passing its context straight to the base.
 */
using HMI.Core;
using HMI.Core.Services;

using GenericCalibration.Service.Contract.ServiceModel;

namespace GenericCalibration.Service
{
    internal class ElectrodeFactorCalibrationService : GenericCalibrationService, IElectrodeFactorCalibrationService
    {
        public ElectrodeFactorCalibrationService(IContext context)
            : base(context)
        {
        }
    }
}

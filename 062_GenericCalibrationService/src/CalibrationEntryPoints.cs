// Written for this build: the entry points the flowmeter contracts name for the zero and the electrode
// factor calibration; like the other entry points here, each starts its calibration service.
using System.Collections.Generic;
using HMI.Core.Services;

namespace GenericCalibration.Service
{
    /// <summary>
    /// Entry Point for Starting Zero Calibration
    /// </summary>
    public class EntryPointZeroCalibration : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield return new CalibrationService(Context);
        }
    }

    /// <summary>
    /// Entry Point for Starting Electrode Factor Calibration
    /// </summary>
    public class EntryPointElectrodeFactorCalibration : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield return new ElectrodeFactorCalibrationService(Context);
        }
    }
}

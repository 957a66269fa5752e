using System.Collections.Generic;
using HMI.Core;
using HMI.Core.Services;

using GenericCalibration.Service.Contract.ServiceModel;

namespace GenericCalibration.Service
{
    /// <summary>
    /// Inherits all calibration behaviour; only the ICoilTemperatureCalibrationService contract
    /// separates it from the other calibration services.
    /// </summary>
    internal class CoilTemperatureCalibrationService : GenericCalibrationService, ICoilTemperatureCalibrationService
    {
        /// <summary>
        /// The context is forwarded unchanged, so the base class works with the same context as the
        /// creating entry point.
        /// </summary>
        public CoilTemperatureCalibrationService(IContext context)
            : base(context)
        {
        }
    }

    /// <summary>
    /// Entry Point for Starting Coil Temperature Calibration
    /// </summary>
    public class EntryPointCoilTemperatureCalibration : ServiceContainer
    {

      #region Protected Methods (1)

      /// <summary>
      /// Creates (instantiates) the services provided by this <see cref="V:HMI.Core.Services.ServiceContainer.Services" />.
      /// </summary>
      /// <remarks>
      /// The default behavior of this method is to provide a container for the services defined in the <see cref="V:HMI.Core.Services.ServiceContainer.ServiceNames" /> set.
      /// </remarks>
      protected override IEnumerable<IService> CreateServices()
      {
        // Runs only when enumerated and builds a new coil temperature service each time the
        // services are enumerated.
        yield return new CoilTemperatureCalibrationService(Context);
      }

      #endregion Protected Methods
    }
}

using System.Collections.Generic;
using HMI.Core;
using HMI.Core.Services;

using GenericCalibration.Service.Contract.ServiceModel;

namespace GenericCalibration.Service
{
    /// <summary>
    /// Adds no behaviour beyond GenericCalibrationService; the ICoilRatioCalibrationService
    /// contract is what distinguishes this calibration from the others.
    /// </summary>
    internal class CoilRatioCalibrationService : GenericCalibrationService, ICoilRatioCalibrationService
    {
        /// <summary>
        /// Hands the context straight to the base, which holds all the calibration state.
        /// </summary>
        public CoilRatioCalibrationService(IContext context)
            : base(context)
        {
        }
    }

    /// <summary>
    /// Entry Point for Starting Coil Ratio Calibration
    /// </summary>
    public class EntryPointCoilRatioCalibration : ServiceContainer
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
        // The iterator body runs lazily, so each enumeration of the container's services yields a
        // fresh coil ratio service.
        yield return new CoilRatioCalibrationService(Context);
      }

      #endregion Protected Methods
    }
}

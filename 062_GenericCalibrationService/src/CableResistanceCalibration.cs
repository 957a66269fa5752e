using System.Collections.Generic;
using HMI.Core;
using HMI.Core.Services;

using GenericCalibration.Service.Contract.ServiceModel;

namespace GenericCalibration.Service
{
    /// <summary>
    /// All calibration logic comes from GenericCalibrationService; this class only binds it to the
    /// cable resistance contract, so the contract interface is how callers tell it apart from the
    /// other calibrations.
    /// </summary>
    internal class CableResistanceCalibrationService : GenericCalibrationService, ICableResistanceCalibrationService
    {
        /// <summary>
        /// The context is passed through unchanged, so the base class sees the same context as the
        /// entry point that creates this service.
        /// </summary>
        public CableResistanceCalibrationService(IContext context)
            : base(context)
        {
        }
    }

    /// <summary>
    /// Entry Point for Starting Cable Resistance Calibration
    /// </summary>
    public class EntryPointCableResistanceCalibration : ServiceContainer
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
        // Being an iterator, this runs only when the container enumerates it, and a new service is
        // built on every enumeration.
        yield return new CableResistanceCalibrationService(Context);
      }

      #endregion Protected Methods
    }
}

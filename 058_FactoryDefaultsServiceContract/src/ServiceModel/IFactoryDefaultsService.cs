using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using System.Threading.Tasks;

namespace FactoryDefaults.Service.Contract.ServiceModel {
    /// <summary>
    /// RestoreFactoryDefaults only reports whether the request was accepted; the factory values
    /// arrive later through callbacks, so callers must query them again once the task completes.
    /// MinimumRequiredAccessRole states the role needed before parameters are set.
    /// </summary>
    public interface IFactoryDefaultsService : IService {
        /// <summary>
        /// Asynchronously restores the factory defaults.
        /// </summary>
        /// <remarks>
        /// This method initiates the setting of factory defaults and returns an `OperationResult` indicating the success of the request.
        /// Once the operation completes, the service calls the appropriate callback methods to return the values of the factory defaults,
        /// which are served via the `GetAssignedParameters` method.
        ///
        /// The caller is responsible for re-querying the factory values after the completion of this task.
        ///
        /// For detailed information about the callbacks and their specific functions, refer to the service callback interface reference.
        /// </remarks>
        /// <returns>A Task containing OperationResult.</returns>
        public Task<OperationResult> RestoreFactoryDefaults();

        /// <summary>
        /// Gets the minimum required access role prior to setting the parameters
        /// </summary>
        public AccessRole MinimumRequiredAccessRole { get; }
    }
}

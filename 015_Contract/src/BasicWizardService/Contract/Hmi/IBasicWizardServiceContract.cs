using System.Collections.Generic;

using HMI.Core.Services;

namespace BasicWizardService.Contract.Hmi
{
    /// <summary>
    /// Hmi Contract for the Basic Wizard Service used by the various OCX controls
    /// </summary>
    public interface IBasicWizardServiceContract : IServiceHmiContract
    {
        /// <summary>
        /// Gets a collection of all wizard pages of the modules.
        /// </summary>
        IEnumerable<PageContract> Pages { get; }
    }
}

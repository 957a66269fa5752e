/*
 * Service container whose CreateServices yields a single CurrentOutputTrimWizardService, built
 * with the container's Context.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace CurrentOutputTrim.Service
{
    public class EntryPointCalibration : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield return new CurrentOutputTrimWizardService (Context);
        }
    }
}

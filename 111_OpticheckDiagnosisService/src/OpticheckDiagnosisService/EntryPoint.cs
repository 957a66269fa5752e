using OpticheckDiagnosisService.Contract;
using System.Collections.Generic;
using HMI.Core.Services;

namespace OpticheckDiagnosisService
{
    /// <summary>
    /// The entry point of the service.
    /// </summary>
    public class EntryPoint : ServiceContainer
    {
        /// <summary>
        /// Yields exactly one service, so the host always gets a single diagnosis service host from
        /// this plug-in.
        /// </summary>
        protected override IEnumerable<IService> CreateServices()
        {
            // Context comes from ServiceContainer and is passed on so the service shares the
            // host's context.
            yield return new DiagnosisServiceHost(Context);
        }
    }
}

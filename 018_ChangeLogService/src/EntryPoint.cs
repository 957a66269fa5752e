/*
 * Supplies one service, a ChangeLogReportService built from the container's Context each time the
 * sequence is enumerated.
 */
namespace ChangeLogService
{
    using HMI.Core.Services;
    using System.Collections.Generic;

    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices() {
           yield return new ChangeLogReportService(Context);
        }
    }
}

/*
 * Picks services lazily by testing which contract interfaces the context's HMI contract
 * implements, yielding one service per match.
 */
namespace Level.EventLog.Service
{
    using HMI.Core.Services;
    using System.Collections.Generic;

    public class EntryPointLevel : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            if (this.Context.HmiContract is Contract.ILevelEventLogServiceContract)
            {
                yield return new EventLogService(Context);
            }

            // This test is independent of the first, so a contract implementing both interfaces
            // gets both services, and one implementing neither gets none.
            if (this.Context.HmiContract is Contract.DeviceSpecific.IOptiwaveEventLogServiceContract)
            {
                yield return new DeviceSpecific.OptiwaveEventLogService(Context);
            }
        }
    }
}

/*
 * Gives the container one EventLogHost built on its context, and keeps that instance in a field.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace EventLogService {
    /// <summary>
    /// The starting point
    /// </summary>
    public class EntryPoint : ServiceContainer {
        private EventLogHost host;

        protected override IEnumerable<IService> CreateServices() {
            // The field is set only when this sequence is enumerated.
            yield return this.host = new EventLogHost(this.Context);
        }
    }
}

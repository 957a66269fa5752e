using System;
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Configuration for Event Log ER1.0.0.
    /// </summary>
    internal partial class EventLogConfig
    {
        /// <summary>
        /// Resolvers for events, keyed by type.
        /// </summary>
        private Dictionary<Type, object> eventResolvers;
    }
}

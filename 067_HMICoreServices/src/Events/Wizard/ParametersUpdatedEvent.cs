using HMI.Core.Services.WriteLock.ServiceModel;
using Prism.Events;
using System.Collections.Generic;

namespace HMI.Core.Services.Events.Wizard
{
    /// <summary>
    /// For sending parameter updated event
    /// </summary>
    public class ParametersUpdatedEvent : PubSubEvent<IEnumerable<IArgument>>
    {

    }
}

using HMI.Core.Services.WriteLock.ServiceModel.Common;
using Prism.Events;

namespace HMI.Core.Services.Events.WriteLock
{
    /// <summary>
    /// For handling an access role read event
    /// </summary>
    public class AccessRoleReadEvent : PubSubEvent<IAccessRoleInfo>
    {
    }
}

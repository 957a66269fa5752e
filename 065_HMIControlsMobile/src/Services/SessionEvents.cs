/*
 * Prism pub/sub events that announce changes to the session access role and to the Ble read-only
 * state.
 */
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using Prism.Events;

namespace HMI.Controls.Mobile.Services;

public class SessionAccessRoleChangedEvent : PubSubEvent<IAccessRoleInfo>
{
}

public class SessionBleReadonlyChangedEvent : PubSubEvent<bool>
{
}

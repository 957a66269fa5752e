/*
 * Subscription callback receiving the updated argument results and the subscription's Guid.
 */
using System;
using System.Collections.Generic;

namespace HMI.Core.DeviceAccess
{
    public delegate void SubscriptionDataChanged(
        IEnumerable<ArgumentResult> updatedElements,
        Guid subscriptionId);
}

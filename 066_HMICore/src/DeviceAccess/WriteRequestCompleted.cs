/*
 * Callback for an argument write, receiving per-argument results and an overall status.
 */
using System.Collections.Generic;

namespace HMI.Core.DeviceAccess
{
    public delegate void WriteRequestCompleted(
        IEnumerable<ArgumentResult> writeResults,
        RequestStatus requestStatus);
}

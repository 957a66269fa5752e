/*
 * Callback for an argument read, receiving per-argument results and an overall status.
 */
using System.Collections.Generic;

namespace HMI.Core.DeviceAccess
{
    public delegate void ReadRequestCompleted(
        IEnumerable<ArgumentResult> readResults,
        RequestStatus requestStatus);
}

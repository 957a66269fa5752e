/*
 * Serializable kinds of host, as reported by IContext.RunningHost.
 */
using System;

namespace HMI.Core
{
    [Serializable]
    public enum HostType
    {
        FDT1,
        FDT2,
        FDI,
        Mobile
    }
}

/*
 * Serializable kind of argument data: unspecified, enumerator, scalar or array.
 */
using System;

namespace HMI.Core.DeviceAccess
{
    [Serializable]
    public enum ArgumentDataType
    {
        Unspecified,
        Enumerator,
        Scalar,
        Array,
    }
}

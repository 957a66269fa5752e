/*
 * Serializable value formats: unknown, integer, floating point, string or hex string.
 */
using System;

namespace HMI.Core
{
    [Serializable]
    public enum ValueFormat
    {
        Unknown,
        Int,
        FloatingPoint,
        String,
        HexString
    }
}

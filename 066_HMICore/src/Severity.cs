/*
 * Serializable message severity, ordered from Critical at 0 to Debug at 4.
 */
using System;

namespace HMI.Core
{
    [Serializable]
    public enum Severity
    {
        Critical,
        Error,
        Warning,
        Info,
        Debug
    }
}

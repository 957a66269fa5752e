/*
 * Password formats a device expects: integer, string or hexadecimal number.
 */
using System;

namespace HMI.Core.Services.WriteLock.Contract
{
    public enum PasswordType
    {
        Int,
        String,
        HexNumber,
    }
}

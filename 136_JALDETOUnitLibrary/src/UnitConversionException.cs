/*
 * Exception raised when two units cannot be related or converted.
 */
using System;

namespace JALDETO.UnitLibrary
{
    public sealed class UnitConversionException : Exception
    {
        public UnitConversionException(string message)
            : base(message)
        {
        }
    }
}

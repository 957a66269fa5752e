/*
 * A sealed exception type that only passes its message to Exception.
 */
using System;

namespace JALDETO.UnitLibrary
{
  public sealed class UnitMissingConversionException : Exception
  {
    public UnitMissingConversionException(string message) : base(message)
    {
    }
  }
}

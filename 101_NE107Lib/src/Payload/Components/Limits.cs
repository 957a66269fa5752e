/*
 * Holds size limits: 32 events, 32 groups, and a category bit-position bound of 8.
 */
using System;

namespace NE107.Lib.Payload.Components
{
  [Serializable]
  public static class Limits
  {
    public const int CountEvent = 32;
    public const int CountGroup = 32;

    public const int MaxCategoryBitPos = 8;
  }
}

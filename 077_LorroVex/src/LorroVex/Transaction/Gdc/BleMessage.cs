/*
 * Declares the public cyclic telegram types 0 to 3, a byte-sized internal counterpart, and a
 * generic event delegate.
 */
using System;

namespace LorroVex.Transaction.Gdc
{
    public enum LorroVexGdcCyclicTelegramType
    {
        Type0,
        Type1,
        Type2,
        Type3
    }

    /// <summary>
    /// Type0 to Type3 match LorroVexGdcCyclicTelegramType numerically; Invalid takes 0xFF, the top
    /// of the byte range.
    /// </summary>
    enum CyclicTelegramKind : byte
    {
        Invalid = 0xFF,
        Type0 = 0,
        Type1 = 1,
        Type2 = 2,
        Type3 = 3
    }

    internal delegate void GenericEventHandler(object sender, EventArgs args);
}

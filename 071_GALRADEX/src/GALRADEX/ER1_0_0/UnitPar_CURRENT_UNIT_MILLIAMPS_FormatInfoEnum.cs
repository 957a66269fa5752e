/*
 * Single-member unit enum holding only milliampere at 39.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfoEnum : int
    {
        tp_Milliampere = 39,
    }
}

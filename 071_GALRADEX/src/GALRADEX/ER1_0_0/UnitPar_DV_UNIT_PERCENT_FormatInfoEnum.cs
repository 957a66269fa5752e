/*
 * Single-member unit enum whose only value is percent at 57.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum UnitPar_DV_UNIT_PERCENT_FormatInfoEnum : int
    {
        tp_Percent = 57,
    }
}

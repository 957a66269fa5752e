/*
 * Same five length members and values as UnitPar_50601_LengthUnit_FormatInfoEnum, so casts between
 * the two keep each unit.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum UnitPar_50601_LengthUnit_Clone_0_FormatInfoEnum : int
    {
        tp_Meter = 45,
        tp_Centimeter = 48,
        tp_Millimeter = 49,
        tp_InternationalFoot = 44,
        tp_InternationalInch = 47,
    }
}

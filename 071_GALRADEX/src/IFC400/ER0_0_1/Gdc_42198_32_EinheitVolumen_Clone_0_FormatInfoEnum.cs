/*
 * Names fourteen volume unit codes declared out of numeric order; no member has value 0, so the
 * default value is unnamed and Enum.IsDefined returns false for it.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfoEnum
    {
        tp_UNIT_INF_240 = 240,
        tp_Liter = 41,
        tp_Hectoliter = 236,
        tp_CubicMeter = 43,
        tp_InternationalCubicInch = 113,
        tp_InternationalCubicFoot = 112,
        tp_InternationalCubicYard = 111,
        tp_UsCustomaryLiquidGallon = 40,
        tp_ImperialGallon = 42,
        tp_UNIT_INF_241 = 241,
        tp_UsCustomaryOilBarrel = 46,
        tp_UNIT_INF_242 = 242,
        tp_UNIT_INF_243 = 243,
        tp_UNIT_INF_249 = 249,
    }
}

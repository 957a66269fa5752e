/*
 * Names seven unit codes out of value order, with Pascal 11 and Bar 7, and the default 0 matches
 * no member.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42185_32_unit_pressure_Clone_0_FormatInfoEnum
    {
        tp_Pascal = 11,
        tp_Kilopascal = 12,
        tp_Bar = 7,
        tp_Millibar = 8,
        tp_AvoirdupoisPoundForcePerSquareInch = 6,
        tp_MeterOfWaterAt4DegC = 171,
        tp_UNIT_INF_249 = 249,
    }
}

/*
 * Names nine mass unit codes out of numeric order; 0 has no member, so the default value is
 * unnamed.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42199_32_EinheitMasse_Clone_0_FormatInfoEnum
    {
        tp_UNIT_INF_244 = 244,
        tp_Gram = 60,
        tp_Kilogram = 61,
        tp_MetricTon = 62,
        tp_AvoirdupoisOunce = 125,
        tp_AvoirdupoisPound = 63,
        tp_AvoirdupoisShortTon = 64,
        tp_AvoirdupoisLongTon = 65,
        tp_UNIT_INF_249 = 249,
    }
}

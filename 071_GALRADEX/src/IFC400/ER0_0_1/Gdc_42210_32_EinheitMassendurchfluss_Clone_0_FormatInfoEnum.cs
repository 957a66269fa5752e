/*
 * Names fifteen mass-flow unit codes rising from 70 to 87, with gaps at 76, 79, 83 and 86, then
 * 249. Casting a gap value gives an unnamed value whose ToString returns the number.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfoEnum
    {
        tp_GramPerSecond = 70,
        tp_GramPerMinute = 71,
        tp_GramPerHour = 72,
        tp_KilogramPerSecond = 73,
        tp_KilogramPerMinute = 74,
        tp_KilogramPerHour = 75,
        tp_MetricTonPerMinute = 77,
        tp_MetricTonPerHour = 78,
        tp_AvoirdupoisPoundPerSecond = 80,
        tp_AvoirdupoisPoundPerMinute = 81,
        tp_AvoirdupoisPoundPerHour = 82,
        tp_AvoirdupoisShortTonPerMinute = 84,
        tp_AvoirdupoisShortTonPerHour = 85,
        tp_AvoirdupoisLongTonPerHour = 87,
        tp_UNIT_INF_249 = 249,
    }
}

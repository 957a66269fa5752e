/*
 * Holds the same four codes as the _Clone_0 type, in a separate enum type.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42214_32_EinheitTemperatur_FormatInfoEnum
    {
        tp_Kelvin = 35,
        tp_DegreeCelsius = 32,
        tp_DegreeFahrenheit = 33,
        tp_DegreeRankine = 34,
    }
}

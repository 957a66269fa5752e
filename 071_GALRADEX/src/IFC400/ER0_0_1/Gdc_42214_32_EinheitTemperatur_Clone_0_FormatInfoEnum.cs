/*
 * Names four temperature unit codes 32 to 35, declared with Kelvin (35) first.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfoEnum
    {
        tp_Kelvin = 35,
        tp_DegreeCelsius = 32,
        tp_DegreeFahrenheit = 33,
        tp_DegreeRankine = 34,
    }
}

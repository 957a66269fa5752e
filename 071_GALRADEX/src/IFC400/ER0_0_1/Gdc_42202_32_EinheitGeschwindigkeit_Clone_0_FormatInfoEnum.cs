/*
 * Names two speed unit codes, 21 and 20; the default 0 is unnamed.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfoEnum
    {
        tp_MeterPerSecond = 21,
        tp_InternationalFootPerSecond = 20,
    }
}

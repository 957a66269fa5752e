/*
 * Holds the same two codes as the _Clone_0 type, in a separate enum type.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42202_32_EinheitGeschwindigkeit_FormatInfoEnum
    {
        tp_MeterPerSecond = 21,
        tp_InternationalFootPerSecond = 20,
    }
}

/*
 * Holds the same two codes as the _Clone_0 type, in a separate enum.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42218_32_EinheitLeitfhigkeit_FormatInfoEnum
    {
        tp_MillisiemensPerCentimeter = 66,
        tp_MicrosiemensPerCentimeter = 67,
    }
}

/*
 * Names two conductivity unit codes, 66 and 67; the default 0 is unnamed.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfoEnum
    {
        tp_MillisiemensPerCentimeter = 66,
        tp_MicrosiemensPerCentimeter = 67,
    }
}

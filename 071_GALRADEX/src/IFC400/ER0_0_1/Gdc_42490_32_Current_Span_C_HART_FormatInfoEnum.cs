/*
 * Names codes 0 and 2; a raw value of 1 has no member.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42490_32_Current_Span_C_HART_FormatInfoEnum
    {
        gdc_42490_36_0_Text = 0,
        gdc_42490_36_1_Text = 2,
    }
}

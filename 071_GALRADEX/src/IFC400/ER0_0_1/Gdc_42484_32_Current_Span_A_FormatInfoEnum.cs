/*
 * Names three consecutive codes 0 to 2 of one selectable setting.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42484_32_Current_Span_A_FormatInfoEnum
    {
        gdc_42484_36_0_Text = 0,
        gdc_42484_36_1_Text = 1,
        gdc_42484_36_2_Text = 2,
    }
}

/*
 * Names the four consecutive integer codes 0 to 3 of one selectable setting.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38091_32_SCO_Polarity_FormatInfoEnum
    {
        gdc_38091_36_0_Text = 0,
        gdc_38091_36_1_Text = 1,
        gdc_38091_36_2_Text = 2,
        gdc_38091_36_3_Text = 3,
    }
}

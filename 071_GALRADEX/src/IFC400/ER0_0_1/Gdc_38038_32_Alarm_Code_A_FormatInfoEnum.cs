/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38038_32_Alarm_Code_A_FormatInfoEnum
    {
        gdc_38038_36_0_Text = 0,
        gdc_38038_36_1_Text = 1,
    }
}

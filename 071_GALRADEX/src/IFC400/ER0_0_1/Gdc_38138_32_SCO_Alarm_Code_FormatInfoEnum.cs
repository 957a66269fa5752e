/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38138_32_SCO_Alarm_Code_FormatInfoEnum
    {
        gdc_38138_36_0_Text = 0,
        gdc_38138_36_1_Text = 1,
    }
}

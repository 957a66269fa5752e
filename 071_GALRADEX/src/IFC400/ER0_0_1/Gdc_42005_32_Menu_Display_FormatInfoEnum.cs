/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42005_32_Menu_Display_FormatInfoEnum
    {
        gdc_42005_36_0_Text = 0,
        gdc_42005_36_1_Text = 1,
    }
}

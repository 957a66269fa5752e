/*
 * Names nine consecutive codes 0 to 8; casting any other integer still succeeds but gives an
 * unnamed value that Enum.IsDefined rejects.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_44000_32_DevVar_A_analog_FormatInfoEnum
    {
        gdc_44000_36_0_Text = 0,
        gdc_44000_36_1_Text = 1,
        gdc_44000_36_2_Text = 2,
        gdc_44000_36_3_Text = 3,
        gdc_44000_36_4_Text = 4,
        gdc_44000_36_5_Text = 5,
        gdc_44000_36_6_Text = 6,
        gdc_44000_36_7_Text = 7,
        gdc_44000_36_8_Text = 8,
    }
}

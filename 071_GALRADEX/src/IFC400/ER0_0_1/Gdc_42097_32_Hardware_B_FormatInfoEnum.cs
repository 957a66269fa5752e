/*
 * Names codes 0 to 9 declared out of order, and Enum.GetValues sorts by value, so
 * gdc_42097_36_9_Text (0) comes first.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42097_32_Hardware_B_FormatInfoEnum
    {
        gdc_42097_36_0_Text = 7,
        gdc_42097_36_1_Text = 1,
        gdc_42097_36_2_Text = 2,
        gdc_42097_36_3_Text = 3,
        gdc_42097_36_4_Text = 4,
        gdc_42097_36_5_Text = 5,
        gdc_42097_36_6_Text = 6,
        gdc_42097_36_7_Text = 8,
        gdc_42097_36_8_Text = 9,
        gdc_42097_36_9_Text = 0,
    }
}

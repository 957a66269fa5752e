/*
 * Names seven consecutive codes 1 to 7, and the default 0 matches no member, so check raw values
 * with Enum.IsDefined.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_43333_32_Communication_Select_FormatInfoEnum
    {
        gdc_43333_36_0_Text = 1,
        gdc_43333_36_1_Text = 2,
        gdc_43333_36_2_Text = 3,
        gdc_43333_36_3_Text = 4,
        gdc_43333_36_4_Text = 5,
        gdc_43333_36_5_Text = 6,
        gdc_43333_36_6_Text = 7,
    }
}

/*
 * Names codes 0, 1 and 3; casting 2 yields an unnamed value.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfoEnum
    {
        gdc_38017_36_0_Text = 0,
        gdc_38017_36_1_Text = 1,
        gdc_38017_36_2_Text = 3,
    }
}

/*
 * Names codes 0, 1 and 3; a raw value of 2 has no member.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfoEnum
    {
        gdc_38717_36_0_Text = 0,
        gdc_38717_36_1_Text = 1,
        gdc_38717_36_2_Text = 3,
    }
}

/*
 * Names codes 0, 128 and 224; here the default 0 has a member.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfoEnum
    {
        gdc_38141_36_0_Text = 0,
        gdc_38141_36_1_Text = 128,
        gdc_38141_36_2_Text = 224,
    }
}

/*
 * Names codes 128 and 224 only; the default value 0 matches no member.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfoEnum
    {
        gdc_38741_36_0_Text = 128,
        gdc_38741_36_1_Text = 224,
    }
}

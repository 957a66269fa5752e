/*
 * Names codes 128 and 224 only, so the default value 0 matches no member.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfoEnum
    {
        gdc_38041_36_0_Text = 128,
        gdc_38041_36_1_Text = 224,
    }
}

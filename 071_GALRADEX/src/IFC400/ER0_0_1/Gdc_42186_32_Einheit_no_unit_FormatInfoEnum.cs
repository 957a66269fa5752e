/*
 * Has a single member with code 246; any other value, including the default 0, is unnamed.
 */
namespace IFC400.ER0_0_1
{
    public enum Gdc_42186_32_Einheit_no_unit_FormatInfoEnum
    {
        NoUnit_Text = 246,
    }
}

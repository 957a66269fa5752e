/*
 * Has two members, with 0 named disabled and 1 named enabled.
 */
namespace IFC400.ER0_0_1
{
    public enum Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
}

/*
 * Names codes 1 and 2 only, so the type's default value 0 has no name.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum Forward_Cyclic_Telegram_Mode_FormatInfoEnum : int {
        
        Forward_Cyclic_Telegram_Mode_TextProvider_1 = 1,
        
        Forward_Cyclic_Telegram_Mode_TextProvider_2 = 2,
    }
}

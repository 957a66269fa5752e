/*
 * Names two int codes, 0 and 1, and 0 is the default value.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum Forward_Cyclic_Telegram_Mask_Dummy_FormatInfoEnum : int {
        
        DummyCyclic_Enabled_0 = 0,
        
        DummyCyclic_Enabled_1 = 1,
    }
}

/*
 * Two-state int code, with 0 meaning not available and 1 meaning available, and 0 as the default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum Fmt_verificationFeatureEnum : int {
        
        tp_VerificationNotAvailable = 0,
        
        tp_VerificationAvailable = 1,
    }
}

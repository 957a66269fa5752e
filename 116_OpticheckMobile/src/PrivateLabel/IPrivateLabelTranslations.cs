using TextResources;

namespace OpticheckMobile.PrivateLabel
{
    public interface IPrivateLabelTranslations
    {
        ITextResource deviceMenu_ContactSupport_link { get; }
        ITextResource deviceMenu_DataProtection_link { get; }
        ITextResource deviceMenu_Imprint_link { get; }
        ITextResource string_data_imprint_text { get; }
        ITextResource string_data_privacy_text { get; }
        ITextResource string_contact_info_text { get; }
        ITextResource label_copyright { get; }
    }
}

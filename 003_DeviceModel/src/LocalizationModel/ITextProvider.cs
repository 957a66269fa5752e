/*
 * Returns localized text of a given type for a language, falling back to "en" by default.
 */
namespace DeviceModel.LocalizationModel
{
    public interface ITextProvider
    {
        string GetText(TextType textType, string languageCode, string fallbackLanguage = "en");
    }
}

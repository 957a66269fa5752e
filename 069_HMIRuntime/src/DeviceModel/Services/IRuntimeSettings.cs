/*
 * Exposes runtime language, culture and decimal-place settings; only CurrentCulture is settable.
 */
namespace HMI.Runtime.DeviceModel.Services;

using System.Globalization;

public interface IRuntimeSettings
{
    string TranslationLanguage { get; }

    string TwoLetterTranslationLanguage { get; }

    CultureInfo CurrentCulture { get; set; }

    int FloatingPointDecimals { get; }
}

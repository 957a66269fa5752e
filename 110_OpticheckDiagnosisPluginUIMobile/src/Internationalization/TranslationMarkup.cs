/*
 * Supplies translated text to XAML. The static Init stores a text source once, and each markup use
 * looks up its Text key through that source in ProvideValue, optionally changing the case of the
 * result.
 */
using OpticheckDiagnosisPlugin.UI.Mobile;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Internationalization
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;
    using System;
    using System.Resources;

    [ContentProperty("Text")]
    public class TranslationMarkup : IMarkupExtension
    {
        private static OpticheckDiagnosisPluginUIMobileTexts translations;

        // Initialisierung des TextStorage
        internal static void Init(OpticheckDiagnosisPluginUIMobileTexts texts)
        {
            translations = texts;
        }

        public string Text { get; set; }
        public string? CaseValue { get; set; }

        public object? ProvideValue(IServiceProvider? serviceProvider)
        {
            // Returns null when no key is set or Init has not run yet, so markup evaluated before
            // Init shows no text.
            if (Text == null || translations == null)
                return null;

            var result = translations.GetResource(Text);

            // Only the exact strings Upper and Lower change the case; null or any other value
            // returns the text as looked up.
            if (string.Equals(CaseValue, "Upper"))
            {
                result = result.ToUpper();
            }
            else if (string.Equals(CaseValue, "Lower"))
            {
                result = result.ToLower();
            }
            return result;
        }
    }
}

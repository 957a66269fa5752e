/*
 * Builds the mobile controls' translated text set once, in the runtime settings' translation
 * language, and exposes it through Texts.
 */
namespace HMI.Controls
{
    using System;
    using HMI.Controls.Mobile.Internationalization;
    using HMI.Runtime.DeviceModel.Services;
    using LogLibrary;
    using TextResources.ResourceManager;

    public class HMIControlsTextResources
    {
        public HMIControlsTextResources(IRuntimeSettings runtimeSettings, ILogger logger)
        {
            // Only the settings are checked because the language is read from them; the logger is
            // passed on as given.
            if (runtimeSettings is null)
            {
                throw new ArgumentNullException(nameof(runtimeSettings));
            }
            var resourceManager = new TextResourceManager(runtimeSettings.TranslationLanguage, logger);
            Texts = resourceManager.HMIControlsMobileTexts();
        }

        public HMIControlsMobileTexts Texts { get; private set; }
    }
}

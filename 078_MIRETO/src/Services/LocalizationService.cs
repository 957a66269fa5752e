/*
 * Sets the runtime settings' culture as the default UI culture for threads that have not set their
 * own, and builds the Translations texts for the settings' translation language.
 */
using System;
using System.Globalization;
using HMI.Base.Logging;
using HMI.Runtime.DeviceModel.Services;
using MIRETO.Internationalization;
using TextResources.ResourceManager;

namespace MIRETO.Services
{
    public class LocalizationService
    {
        public LocalizationService(IRuntimeSettings runtimeSettings, ILogger logger)
        {
            if (runtimeSettings == null)
            {
                throw new ArgumentNullException(nameof(runtimeSettings));
            }

            CultureInfo.DefaultThreadCurrentUICulture = runtimeSettings.CurrentCulture;
            this.Texts = new Translations(new TextResourceManager(runtimeSettings.TranslationLanguage, logger));
        }

        public Translations Texts { get; private set; }
    }
}

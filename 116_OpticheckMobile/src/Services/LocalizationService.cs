/*
 * Sets the default UI culture for new threads from the runtime settings, then exposes three text
 * sources: a resource manager resolved from the MAUI dependency service, app texts built over a
 * separate manager for the translation language, and private-label translations.
 */
using HMI.Runtime.DeviceModel.Services;
using LogLibrary;
using Microsoft.Maui.Controls;
using OpticheckMobile.Internationalization;
using OpticheckMobile.PrivateLabel;
using System.Globalization;
using TextResources.ResourceManager;

namespace OpticheckMobile.Services
{
	public class LocalizationService
	{
		public LocalizationService(IRuntimeSettings runtimeSettings, ILogger logger)
		{
			if (runtimeSettings == null)
			{
				throw new ArgumentNullException(nameof(runtimeSettings));
			};

			CultureInfo.DefaultThreadCurrentUICulture = runtimeSettings.CurrentCulture;

			ResManager = DependencyService.Resolve<TextResourceManager>();
			// Texts reads through its own manager created for TranslationLanguage, not through the
			// resolved ResManager instance.
			Texts = new OpticheckMobileTexts(new TextResourceManager(runtimeSettings.TranslationLanguage, logger));

			PrivateLabelTexts = DependencyService.Resolve<IPrivateLabelTranslations>();
		}

		public TextResources.ResourceManager.TextResourceManager ResManager { get; private set; }

		public OpticheckMobile.Internationalization.OpticheckMobileTexts Texts { get; private set; }

		public IPrivateLabelTranslations PrivateLabelTexts { get; private set; }
	}
}
